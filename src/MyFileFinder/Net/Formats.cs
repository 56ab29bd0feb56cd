/*
 * Maps a file name to a readable type label by its extension alone, without opening the file or
 * reading any bytes. The extension is lower-cased and matched exactly against a fixed table of
 * cases, several of which share one label; a name whose extension is not listed keeps the label
 * "Unknown". After the table, three checks recognise numbered parts of split archives whose
 * extensions start with .z, .r or .a, which the table cannot list one by one. The method keeps no
 * state, so calls are independent of each other and of their order.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MyFileFinder.Net
{
    /// <summary>
    /// Holds only the one static lookup; nothing in it needs an instance.
    /// </summary>
    class Formats
    {
        // this was a selection of content/file types stripped from the descriptions of several programs
        // it is in no way a complete collection of all known formats
        public static string GetTypeFormat(string Filename)
        {
            // Default label, returned when neither the switch nor the numbered-part checks below
            // match, for example for a name with no extension, where the extension is the empty
            // string.
            string Type = "Unknown";
            // GetExtension returns only the text from the last dot, dot included, so
            // "notes.tar.gz" yields ".gz" and is reported as a GZip archive; lower-casing lets
            // "PHOTO.JPG" match the ".jpg" case. A null name gives a null extension, and the
            // ToLower call then throws.
            string ext = Path.GetExtension(Filename).ToLower();
            // Case labels are exact strings, so ".c" does not catch ".cs" or ".cpp"; each has its
            // own case. C# rejects duplicate case labels, so each extension maps to one label,
            // though one label may serve several extensions.
            switch (ext)
            {
                // Microsoft Windows formats
                case ".exe": Type = "Application"; break;
                // Every case only assigns Type and breaks; control always continues to the
                // numbered-part checks after the switch, which can replace Type only for
                // extensions of four or more characters beginning with .z, .r or .a followed by
                // two digits.
                case ".dll": Type = "Dynamic Link Library"; break;
                case ".com": Type = "DOS Command"; break;
                case ".bat": Type = "Batch File"; break;
                case ".cmd": Type = "Command File"; break;
                // general documents
                case ".txt": Type = "Plain Text Document"; break;
                case ".rtf": Type = "Rich Text Format"; break;
                case ".pdf": Type = "Portable Document Format"; break;
                // Microsoft Word formats
                case ".doc": Type = "Word Document"; break;
                case ".docx": Type = "Word XML Document"; break;
                case ".docm": Type = "Word Macro-Enabled Document"; break;
                case ".dot": Type = "Word Template"; break;
                case ".dotx": Type = "Word XML Template"; break;
                // HTML formats
                case ".htm":
                // Stacked empty labels fall through to the next body, so ".htm" and ".html" both
                // get this label; the same pattern joins the other alternative spellings in the
                // table.
                case ".html": Type = "HyperText Markup Language"; break;
                case ".xhtml": Type = "Extensible HyperText Markup Language"; break;
                case ".mht":
                case ".mhtml": Type = "MIME HyperText Markup Language"; break;
                // PostScript formats
                case ".ps": Type = "PostScript"; break;
                // OpenOffice formats
                case ".odt": Type = "Open Document Text"; break;
                case ".ott": Type = "OpenDocument Text Template"; break;
                case ".sxw": Type = "OpenOffice 1.0 Text Document"; break;
                case ".stw": Type = "OpenOffice 1.0 Text Template"; break;
                case ".sdw": Type = "StarWriter Document"; break;
                // Excel formats
                case ".xls": Type = "Excel Spreadsheet"; break;
                case ".xlsx": Type = "Excel XML Spreadsheet"; break;
                case ".xlsm": Type = "Excel Macro-Enabled Spreadsheet"; break;
                case ".ods": Type = "OpenDocument Spreadsheet"; break;
                case ".ots": Type = "OpenDocument Spreadsheet Template"; break;
                case ".sxc": Type = "OpenOffice 1.0 Spreadsheet"; break;
                case ".stc": Type = "OpenOffice 1.0 Spreadsheet Template"; break;
                case ".sdc": Type = "StarCalc Spreadsheet"; break;
                case ".csv": Type = "Comma Separated Variables"; break;
                // other document formats
                case ".djvu": Type = "DjVu Document"; break;
                case ".asc": Type = "ASCII Text"; break;
                // ".eps" has its own label apart from ".ps" because matching is on the whole
                // extension, not on its ending.
                case ".eps": Type = "Encapsulated PostScript"; break;
                case ".wps": Type = "Works Document"; break;
                // Powerpoint formats
                case ".ppt": Type = "PowerPoint Presentation"; break;
                case ".pps": Type = "PowerPoint Slideshow"; break;
                case ".ppsx": Type = "PowerPoint XML Show"; break;
                case ".pptx": Type = "PowerPoint XML Presentation"; break;
                case ".ppsm": Type = "PowerPoint Macro-Enabled Show"; break;
                // WordPerfect Formats
                case ".wpd": Type = "Corel WordPerfect Document"; break;
                case ".qpw": Type = "Corel Quattro Pro Spreadsheet"; break;
                case ".shw": Type = "Corel Presentation Slideshow"; break;
                case ".prc": Type = "Corel Presentation"; break;
                case ".pub": Type = "Microsoft Publisher Document"; break;
                // The group headings only organise the table; ".pub" and ".xps" sit under the
                // WordPerfect heading yet carry their own labels, and no heading has any effect on
                // the result.
                case ".xps": Type = "XML Paper Specification"; break;
                // Indesign Formats
                case ".indd": Type = "Adobe InDesign Document"; break;
                case ".ind": Type = "Adobe InDesign Graphic"; break;
                // OneNote formats
                case ".one": Type = "OneNote Section"; break;
                case ".onepkg": Type = "OneNote Package"; break;
                // older document formats
                case ".wri": Type = "Microsoft Write Document"; break;
                // Image formats
                case ".bmp": Type = "Windows Bitmap"; break;
                case ".gif": Type = "Graphics Interchange Format"; break;
                // Labels describe the extension, not the content: a renamed file is reported by
                // its new extension.
                case ".png": Type = "Portable Network Graphics"; break;
                case ".jpg":
                case ".jpeg":
                // Three spellings share one label, so callers cannot tell a ".jfif" file from a
                // ".jpg" by the result.
                case ".jfif": Type = "JPEG"; break;
                case ".jp2":
                case ".j2k":
                // ".j2k" and ".j2c" share the label of ".jp2"; since no bytes are read, the label
                // says nothing about which layout the file really uses.
                case ".j2c": Type = "JPEG 2000"; break;
                case ".tif":
                case ".tiff": Type = "Tagged Image File Format"; break;
                case ".psd": Type = "PhotoShop"; break;
                case ".psp": Type = "PaintShop Pro"; break;
                case ".mng": Type = "Multiple Network Graphics"; break;
                case ".jng": Type = "JPEG Network Graphics"; break;
                case ".cdr": Type = "CorelDraw Drawing"; break;
                case ".fpx": Type = "FlashPix"; break;
                case ".pcd": Type = "Kodac PhotoCD"; break;
                case ".pct": Type = "Macintosh Picture"; break;
                case ".mac": Type = "QuickDraw"; break;
                case ".msp": Type = "Microsoft Paint"; break;
                case ".pbm": Type = "Portable Bitmap"; break;
                case ".pgm": Type = "Portable Greymap"; break;
                case ".ppm": Type = "Portable Pixmap"; break;
                case ".tga": Type = "Truevision Targa"; break;
                case ".pcx": Type = "ZSoft Paintbrush"; break;
                case ".emf": Type = "Enhanced Meta File Format"; break;
                case ".wmf": Type = "Windows Meta File Format"; break;
                case ".wpg": Type = "WordPerfect Bitmap"; break;
                case ".cgm": Type = "Computer Graphics Meta File"; break;
                case ".lbm": Type = "Deluxe Paint"; break;
                case ".pic": Type = "PC Paint"; break;
                case ".ani": Type = "Animated Icon"; break;
                case ".ico": Type = "Icon"; break;
                // ".icns" returns the same label as ".ico", so the two cannot be told apart from
                // the result.
                case ".icns": Type = "Icon"; break;
                case ".dcm": Type = "Dicom Image"; break;
                case ".cpt": Type = "Corel Photo-Paint Image"; break;
                case ".mdi": Type = "Microsoft Office Document Imaging File"; break;
                case ".djv": Type = "DjVu Bitmap"; break;
                case ".dcr": Type = "Kodak Digital Camera Raw Image"; break;
                case ".fax": Type = "Group3 1bit Fax"; break;
                // Audio formats
                case ".mpa": Type = "MPEG 1 Audio"; break;
                case ".mp2": Type = "MPEG 1 Layer 2"; break;
                case ".mp3": Type = "MPEG 1 Layer 3"; break;
                case ".aac": Type = "Advanced Audio Coding"; break;
                case ".m4a":
                case ".m4b":
                // Three audio extensions collapse to one label here.
                case ".m4p": Type = "MP4 Audio"; break;
                case ".wav": Type = "WAVE Format"; break;
                case ".aif":
                case ".aiff":
                case ".aifc": Type = "Audio Interchange File Format"; break;
                case ".caf": Type = "Core Audio File Format"; break;
                case ".flac": Type = "FLAC Format"; break;
                case ".wma": Type = "Windows Media Audio"; break;
                case ".ra": Type = "RealAudio"; break;
                case ".ogg": Type = "OGG Audio Bitstream"; break;
                case ".at3":
                case ".atrac": Type = "Sony ATRAC3"; break;
                // ".ac3" and ".at3" above start with ".a" like numbered archive parts, but their
                // third characters are letters, so the check after the switch leaves their labels
                // alone.
                case ".ac3": Type = "AC3 Audio"; break;
                case ".au": Type = "Sun AU"; break;
                case ".snd": Type = "DOS Sound"; break;
                case ".voc": Type = "Creative Voice"; break;
                case ".m3u":
                // ".m3u8" is matched as its own string, not as a longer form of ".m3u"; it reaches
                // this body only because it is stacked here.
                case ".m3u8": Type = "M3U Playlist"; break;
                case ".m4u": Type = "M4U Playlist"; break;
                case ".b4s": Type = "Winamp3 Playlist"; break;
                case ".pls": Type = "Playlist"; break;
                case ".xspf": Type = "XML Shareable Playlist Format"; break;
                case ".asx": Type = "Advanced Streaming Redirector"; break;
                case ".wmx": Type = "Windows Media Redirector"; break;
                case ".mka": Type = "Matroska Audio"; break;
                case ".cda": Type = "CD-Audio"; break;
                case ".amr": Type = "Adaptive Multi-Rate Compressed Audio"; break;
                case ".mid":
                case ".midi": Type = "Musical Instrument Digital Interface"; break;
                case ".wpl": Type = "Windows Media Player Playlist"; break;
                case ".ram": Type = "RealMedia Redirector"; break;
                case ".wax": Type = "Windows Audio Redirector"; break;
                // Video formats
                case ".avi": Type = "Audio Video Interleave"; break;
                case ".mpg": Type = "MPEG 1 Video"; break;
                case ".wmv": Type = "Windows Media Video"; break;
                case ".asf": Type = "Advanced Streaming Format"; break;
                case ".mp4":
                case ".m4v": Type = "MP4 Video"; break;
                case ".mov": Type = "QuickTime Video"; break;
                case ".rm": Type = "RealMedia Video"; break;
                case ".rmvb": Type = "RealMedia Video Variable Bitrate"; break;
                case ".3gp": Type = "3GPP Mobile Video"; break;
                case ".3g2":
                // ".3g2" and ".3gp2" share one label while ".3gp" above gets a different one;
                // exact matching keeps the three apart.
                case ".3gp2": Type = "3GPP2 Mobile Video"; break;
                case ".ogm": Type = "OGG Video Bitstream"; break;
                case ".mkv": Type = "Matroska Video"; break;
                case ".nsv": Type = "NullSoft Video"; break;
                case ".flv": Type = "Flash Video"; break;
                case ".bik": Type = "Bink Video"; break;
                case ".wvx": Type = "Windows Video Redirector"; break;
                case ".mpcpl": Type = "Media Player Classic Playlist"; break;
                case ".sub": Type = "Subtitle"; break;
                case ".srt": Type = "SubRip Subtitle"; break;
                case ".ttxt": Type = "MP4 Timed-Text Subtitle"; break;
                case ".rt": Type = "RealText Subtitle"; break;
                case ".ssf": Type = "Structured Subtitle Format"; break;
                case ".ssa": Type = "SubStation Alpha Subtitle"; break;
                case ".ass": Type = "Advanced SubStation Alpha Subtitle"; break;
                case ".usf": Type = "Universal Subtitle Format"; break;
                // Macromedia Flash
                case ".swf": Type = "Flash Swiff"; break;
                // Vector Graphics
                case ".svg": Type = "Scalable Vector Graphics"; break;
                case ".ai": Type = "Adobe Illustrator Graphics"; break;
                // Programming and source code formats
                case ".c": Type = "C Source"; break;
                case ".cpp": Type = "C++ Source"; break;
                case ".h": Type = "C/C++ Header"; break;
                case ".hpp": Type = "C++ Header"; break;
                case ".lib": Type = "C/C++ Library"; break;
                case ".obj": Type = "C/C++ Object"; break;
                case ".tlb": Type = "Borland Type Library"; break;
                case ".cs": Type = "C# Source"; break;
                case ".java": Type = "Java Source"; break;
                case ".vb": Type = "Visual Basic Source"; break;
                case ".vbs": Type = "Visual Basic Script"; break;
                case ".perl": Type = "PERL Source"; break;
                case ".py": Type = "Python Source"; break;
                case ".pyd": Type = "Python Dynamic Module"; break;
                case ".pyc": Type = "Compiled Python Script"; break;
                case ".pyw": Type = "Python Windows GUI"; break;
                case ".p":
                // The single-letter ".p" shares this label with ".pas"; one-letter extensions are
                // matched only when listed, as here and for ".c", ".h", ".z", ".a" and ".q".
                case ".pas": Type = "Pascal Source"; break;
                case ".rb":
                case ".ruby": Type = "Ruby Source"; break;
                case ".rbx": Type = "Ruby On Rails Script"; break;
                // ".rhtml" passes the length and ".r" prefix tests of the check after the switch
                // but fails at ext[2] being 'h', so it keeps this label.
                case ".rhtml": Type = "Ruby On Rails Source"; break;
                case ".bpr": Type = "Borland Project"; break;
                case ".bpg": Type = "Borland Project Group"; break;
                case ".res": Type = "Resource File"; break;
                case ".dfm": Type = "Delphi Form Module"; break;
                case ".sln": Type = "Microsoft Solution"; break;
                case ".suo": Type = "Microsoft Solution User Options"; break;
                case ".vbproj": Type = "VB.Net Project"; break;
                case ".csproj": Type = "C# Project"; break;
                case ".ncb": Type = "Intellisense Database"; break;
                case ".pdb": Type = "Program Debug Database"; break;
                // Labels are returned as written, so this one begins with a dot; callers cannot
                // assume a label starts with a letter.
                case ".resx": Type = ".Net Managed Resource File"; break;
                case ".settings": Type = "Visual Studio Settings File"; break;
                case ".myapp": Type = "Visual Studio Application Data"; break;
                case ".js": Type = "Javascript"; break;
                case ".asp": Type = "Active Server Page"; break;
                case ".asa": Type = "Active Server Application"; break;
                case ".aspx": Type = "ASP.Net Page"; break;
                case ".ascx": Type = "ASP.Net Web Usercontrol"; break;
                case ".asax": Type = "ASP.Net Server Application"; break;
                case ".ashx": Type = "ASP.Net Handler"; break;
                case ".dbml": Type = "DataBase Markup Language"; break;
                case ".xsd": Type = "XML Schema Diagram"; break;
                case ".xss": Type = "Visual Studio Dataset Internal Info File"; break;
                case ".webinfo": Type = "Visual Studio Web Site Information"; break;
                case ".user": Type = "Visual Studio Project User Options File"; break;
                case ".inc": Type = "Include File"; break;
                case ".css": Type = "Cascading Style Sheets"; break;
                case ".sql": Type = "SQL Source"; break;
                case ".manifest": Type = "Windows Visual Stylesheet XML File"; break;
                case ".mf": Type = "Java Manifest"; break;
                case ".jsp": Type = "Java Server Page"; break;
                case ".jspf": Type = "Java Server Page Fragment"; break;
                case ".do": Type = "Java Servlet"; break;
                case ".tld": Type = "Tag Library Descriptor"; break;
                case ".jnlp": Type = "Java Web Start"; break;
                case ".php": Type = "PHP Source"; break;
                case ".php3": Type = "PHP3 Source"; break;
                case ".clp": Type = "Windows Clipboard"; break;
                case ".shs": Type = "Windows 95/98 Clipboard"; break;
                case ".rdp": Type = "Remote Desktop Protocol"; break;
                case ".lnk": Type = "Windows Shortcut"; break;
                case ".reg": Type = "Windows Registry"; break;
                case ".cnf": Type = "Windows Configuration"; break;
                case ".btr": Type = "FrontPage Binary-Tree Index"; break;
                case ".nfo": Type = "System Info File"; break;
                case ".msi": Type = "Microsoft System Installer"; break;
                case ".chm": Type = "Compressed HTML Help"; break;
                case ".scf": Type = "Windows ScreenSaver"; break;
                case ".pif": Type = "Windows Program Information File"; break;
                case ".prx": Type = "Windows Media Player XML"; break;
                case ".inf": Type = "Information/Setup File"; break;
                case ".cpx": Type = "CodePage Translation File"; break;
                // generic markup
                case ".xml": Type = "Extensible Markup Language"; break;
                case ".xsl": Type = "Extensible Stylesheet Language"; break;
                case ".xslt": Type = "Extensible Stylesheet Language Transformations"; break;
                case ".smi":
                case ".smil": Type = "Synchronized Multimedia Integration Language"; break;
                case ".rdf": Type = "Resource Description Framework"; break;
                // archive formats
                case ".zip": Type = "Zip Archive"; break;
                case ".rar": Type = "Rar Archive"; break;
                case ".gz":
                // ".gz" and ".gzip" share one body; adding another spelling means stacking one
                // more empty label above the assignment, since C# forbids falling through from a
                // case that has statements.
                case ".gzip": Type = "GZip Archive"; break;
                case ".bz":
                case ".bzip2": Type = "BZip2 Archive"; break;
                // A bare ".z" is two characters long, so the numbered-part checks, which need at
                // least four, never turn it into an archive part; ".z01" has no case here and is
                // caught there instead.
                case ".z": Type = "Unix Compressed Archive"; break;
                case ".tar": Type = "Tar Archive"; break;
                case ".sit":
                case ".sitx": Type = "Sit Archive"; break;
                case ".arj": Type = "Arj Archive"; break;
                case ".zoo": Type = "Zoo Archive"; break;
                case ".ace": Type = "Ace Archive"; break;
                case ".lhz":
                case ".lha": Type = "Lha Archive"; break;
                case ".7z":
                // ".7z" and ".7zip" begin with a digit after the dot, so none of the prefix tests
                // after the switch apply to them.
                case ".7zip": Type = "7-Zip Archive"; break;
                case ".jar": Type = "Java Archive"; break;
                case ".cab": Type = "Cabinet Archive"; break;
                case ".lzx": Type = "Lzx Archive"; break;
                case ".sqz": Type = "Squeeze Archive"; break;
                case ".imp": Type = "Imp Archive"; break;
                case ".ice": Type = "Ice Archive"; break;
                case ".hyp": Type = "Hyper Archive"; break;
                case ".ha": Type = "Ha Archive"; break;
                case ".lim": Type = "Limit Archive"; break;
                case ".pak": Type = "Pack Archive"; break;
                case ".q": Type = "Quantum Archive"; break;
                case ".wba": Type = "WinAce Zip Archive"; break;
                case ".bh": Type = "BlackHole Archive"; break;
                case ".gca": Type = "Gca Archive"; break;
                case ".sqx": Type = "Sqx Archive"; break;
                case ".nba": Type = "Nero BackItUp Archive"; break;
                case ".nco": Type = "Nero BackItUp Compressed Archive"; break;
                case ".xpi": Type = "Firefox Extension Package"; break;
                // other archive formats
                case ".cpio": Type = "Unix CPIO Archive"; break;
                // ".cpgz" is matched whole, whereas a name such as "x.cpio.gz" yields ".gz" and
                // gets the GZip label instead.
                case ".cpgz": Type = "Unix CPIO GZip Compressed Archive"; break;
                case ".rpm": Type = "RPM Package Manager"; break;
                case ".deb": Type = "Debian Software Package"; break;
                case ".a":
                // ".a" and ".ar" keep this label; only ".a" followed by two digits, such as
                // ".a01", is reported as an archive part after the switch.
                case ".ar": Type = "Unix Archiver"; break;
                case ".lbr": Type = "Lbr Archive"; break;
                case ".pkg": Type = "Mac OSX Package"; break;
                case ".shar": Type = "Shar Archive"; break;
                // encoded file formats
                case ".hqx": Type = "BinHex Archive"; break;
                case ".uue": Type = "Uuencoded File"; break;
                case ".xxe": Type = "Xxencoded File"; break;
                case ".mim":
                case ".mime": Type = "Multipurpose Internet Mail Extension"; break;
                case ".yenc": Type = "yEnc Encoded File"; break;
                case ".par":
                case ".par2": Type = "Parchive"; break;
                // Database formats
                case ".mdb": Type = "Access Database"; break;
                case ".mdf": Type = "SQL Server Database"; break;
                case ".ldf": Type = "SQL Server Database Log"; break;
                case ".myd": Type = "MySQL Database Data"; break;
                case ".dbf": Type = "dBase"; break;
                case ".mbx": Type = "dBase Index"; break;
                case ".wdb": Type = "Works Database"; break;
                // file-sharing formats
                case ".torrent": Type = "BitTorrent File"; break;
                case ".bc":
                // The "!" is part of the extension because GetExtension keeps everything after the
                // last dot, so "movie.avi.bc!" reaches this case rather than ".avi".
                case ".bc!": Type = "Unfinished BitTorrent Download"; break;
                // Likewise "song.mp3.part" is labelled by ".part", not by its inner extension.
                case ".part": Type = "Partially Downloaded File"; break;
                case ".rss": Type = "Really Simple Syndication"; break;
                case ".air": Type = "Adobe AIR Application"; break;
                // Cdrom, Dvd and Blu-Ray image formats
                case ".iso": Type = "ISO-9660 CD Disc Image"; break;
                case ".bin": Type = "CD/DVD Binary Image"; break;
                case ".cue": Type = "Cue Sheet Image File"; break;
                case ".vob": Type = "DVD-Video Object File"; break;
                case ".ifo": Type = "DVD-Video Information File"; break;
                case ".nrg": Type = "Nero CD/DVD Image"; break;
                case ".nri": Type = "Nero ISO Image"; break;
                case ".nr3": Type = "Nero MP3 Image"; break;
                // Each of these variants sharing the ".n" prefix is its own case; nothing after
                // the switch treats that prefix specially, unlike ".z", ".r" and ".a".
                case ".nrw": Type = "Nero WMA Image"; break;
                case ".nr4": Type = "Nero MP4 Image"; break;
                case ".nra": Type = "Nero Audio Image"; break;
                case ".nrm": Type = "Nero Mixed Mode Image"; break;
                case ".nre": Type = "Nero CD-Extra Image"; break;
                case ".nrv": Type = "Nero Video Image"; break;
                case ".nsd": Type = "Nero Super-Video Image"; break;
                case ".nrd": Type = "Nero DVD-Video Image"; break;
                case ".nmd": Type = "Nero miniDVD Image"; break;
                case ".nhv": Type = "Nero HD-Burn-Video Image"; break;
                case ".nrb": Type = "Nero CD Boot Image"; break;
                case ".nrs": Type = "Nero CD EFI-Boot Image"; break;
                case ".nrh": Type = "Nero CD Hybrid Image"; break;
                case ".nru": Type = "Nero CD UDF Image"; break;
                case ".nrc": Type = "Nero CD UDF/ISO Image"; break;
                case ".nhf": Type = "Nero HFS Image"; break;
                // virtual cd/dvd formats
                case ".ccd": Type = "CloneCD Image"; break;
                case ".mds": Type = "Media Descriptor Image"; break;
                case ".bwt": Type = "Blindread Image"; break;
                case ".cdi": Type = "DiscJuggler Image"; break;
                case ".pdi": Type = "Instant CD/DVD Image"; break;
                case ".daa": Type = "PowerISO Direct-Access-Archive"; break;
                case ".uif": Type = "MagicISO Universal Image Format"; break;
                case ".vcd": Type = "VirtualDrive CD Image"; break;
                case ".isz": Type = "WinMount Compressed ISO Image"; break;
                case ".dmg": Type = "Mac OSX Disk Image"; break;
                case ".dao": Type = "Disk at Once CD/DVD Image"; break;
                case ".tao": Type = "IsoBuster File"; break;
                // CAD and 3D formats
                case ".c4d": Type = "CINEMA 4D"; break;
                case ".dwg": Type = "AutoCAD Drawing"; break;
                case ".dxf": Type = "Drawing Exchange Format"; break;
                case ".ase": Type = "3D Studio Max ASCII Scene Export"; break;
                case ".bmi": Type = "3DS Max Executable"; break;
                case ".dlm": Type = "3D Studio Max File"; break;
                case ".max": Type = "3D Studio Max Scene"; break;
                case ".pxp": Type = "3D Studio Max Process File"; break;
                case ".vp": Type = "3D Studio Max Video Posting"; break;
                case ".ma": Type = "AutoDesk Maya ASCII Scene"; break;
                case ".mb": Type = "AutoDesk Maya Binary Scene"; break;
                case ".3dm": Type = "QuickDraw 3D Metafile"; break;
                case ".3ds": Type = "AutoDesk 3D Studio Scene"; break;
                case ".brc": Type = "Bryce 2 Scene"; break;
                case ".br3": Type = "Bryce 3D Scene"; break;
                case ".br4": Type = "Bryce 4 Scene"; break;
                case ".br5": Type = "Bryce 5 Scene"; break;
                // ".br3" to ".br6" end in digits but start with ".b", and their third character is
                // a letter, so the numbered-part checks leave these labels in place.
                case ".br6": Type = "Bryce 6 Scene"; break;
                case ".lwo": Type = "Lightwave Object"; break;
                case ".lws": Type = "Lightwave Scene"; break;
                // semi-generic formats
                case ".dat":
                case ".data": Type = "Data File"; break;
                case ".cfg":
                case ".config": Type = "Configuration File"; break;
                case ".bpk":
                case ".bak":
                // A backup copy is labelled by its last extension only, so "report.doc.bak" gets
                // this label rather than the ".doc" one.
                case ".backup": Type = "Backup File"; break;
                case ".lck":
                case ".lock": Type = "Lock File"; break;
                case ".tmp":
                case ".temp": Type = "Temporary File"; break;
                // Extensions longer than four characters, such as ".layout", ".settings" or
                // ".manifest", are matched like any other; nothing limits extension length.
                case ".layout": Type = "Application Layout File"; break;
                // other file types
                case ".ini": Type = "Initialisation File"; break;
                case ".sfv": Type = "Checksum Integrity File"; break;
                case ".pl": Type = "Linux Shell Executable Binary"; break;
                case ".cap": Type = "Capture File"; break;
                case ".dic": Type = "Dictionary File"; break;
                case ".log": Type = "Log File"; break;
                case ".cal": Type = "Calendar Data"; break;
                case ".ics": Type = "iCalendar Data"; break;
                case ".ttf": Type = "TrueType Font"; break;
                case ".otf": Type = "OpenType Font"; break;
                case ".rnd": Type = "PGP Random Seed"; break;
                // Last table entry; anything not listed falls out of the switch with Type still
                // "Unknown", as the switch has no default.
                case ".drv": Type = "Device Driver"; break;
            }
            // zip spanning archive part
            if (ext.Length >= 4 && ext.StartsWith(".z") && (Char.IsDigit(ext[2]) && Char.IsDigit(ext[3])))
            {
                // The length test comes first so that ext[2] and ext[3] exist when && reaches
                // them. Example: ".z01" has length 4, starts with ".z" and has digits at indexes 2
                // and 3, so it becomes this label; ".z1" is too short and stays "Unknown", while
                // ".z123" passes because only indexes 2 and 3 are tested.
                Type = "Zip Spanning Archive";
            }
            // rar archive part
            else if (ext.Length >= 4 && ext.StartsWith(".r") && (Char.IsDigit(ext[2]) && Char.IsDigit(ext[3])))
            {
                // Same test for ".r": ".r00" or ".r15" get this label, while ".rar", ".rm" and
                // ".ra" fail the digit test or the length guard and keep their table labels.
                Type = "Rar Spanning Archive";
            }
            // arj archive part
            else if (ext.Length >= 4 && ext.StartsWith(".a") && (Char.IsDigit(ext[2]) && Char.IsDigit(ext[3])))
            {
                // Same test for ".a"; the else-if chain stops at the first match, though the three
                // prefixes cannot both match one extension. Char.IsDigit accepts any Unicode
                // decimal digit, not only 0 to 9.
                Type = "Arj Spanning Archive";
            }
            // The result is a table label, a numbered-part label or "Unknown", so it is never null
            // or empty.
            return Type;
        }

    }
}
