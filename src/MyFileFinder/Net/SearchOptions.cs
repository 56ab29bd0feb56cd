using System;
using System.Xml.Serialization;

namespace MyFileFinder.Net
{
    /// <summary>
    /// Which date of a file the date filter compares; in the order of cboDateAbsoluteType's items.
    /// </summary>
    public enum DateAttributes
    {
        Created,
        Modified,
        LastAccessed
    }

    /// <summary>
    /// Everything one search needs. Public with public fields, so that a search script is this
    /// object written with XmlSerializer.
    /// </summary>
    public class SearchOptions
    {
        public string[] strzFilenames;
        public string strLocation;
        public DateTime dtFrom;
        public DateTime dtTo;
        public DateAttributes dtAttr;
        public long lSizeFrom;
        public long lSizeTo;
        public FindOptions optsFind;
        public bool bIncludeSubFolders;
        public bool bFilesOnly;
        public bool bArchivesAsFolders;
        public bool bCaseSensitive;
        public bool bWholeWordsOnly;
        public bool bIncludeHidden;
        public bool bIncludeSystem;
        public bool bAppendLastResult;
        public bool bSearchLastResult;
    }

    /// <summary>
    /// Options of a file type's content test; null in SearchOptions when only names, dates and
    /// sizes count.
    /// </summary>
    [XmlInclude(typeof(TextOptions)), XmlInclude(typeof(HTMLOptions)), XmlInclude(typeof(ImageOptions))]
    public class FindOptions
    {
    }

    /// <summary>
    /// Base of the classes that test a file's content against a FindOptions.
    /// </summary>
    class FindFormat
    {
    }

    /// <summary>
    /// A match: RealPath is the file on disk (for an archive entry, its copy in the temp folder),
    /// VirtualPath the path shown to the user.
    /// </summary>
    class FileDetails
    {
        public string RealPath;
        public string VirtualPath;

        public FileDetails(string strRealPath, string strVirtualPath)
        {
            RealPath = strRealPath;
            VirtualPath = strVirtualPath;
        }
    }
}
