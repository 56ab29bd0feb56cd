/*
 * Checks that when archives are searched as folders, a zip, a 7z and a RAR file are each searched
 * like a folder holding a.txt and docs/b.txt. Each case puts its archive in a new temp folder and
 * drives the main form through Finder. It then compares the listed names, the inner path and size
 * of b.txt, and a content match. The zip is written with SharpZipLib, the RAR is built block by
 * block with its CRCs, and the 7z is copied from the Data folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;
using MyFileFinder.Net;
using Xunit;

namespace MyFileFinder.Tests
{
    /// <summary>
    /// Each archive holds a.txt ("top hello") and docs/b.txt ("inner hello").
    /// </summary>
    public class ArchiveTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test case, so every InlineData row gets its own
        /// folder and its own form.
        /// </summary>
        private readonly TempDir dir = new TempDir();
        private readonly Finder finder = new Finder();

        /// <summary>
        /// The form is disposed before the folder that holds the archive is deleted.
        /// </summary>
        public void Dispose()
        {
            finder.Dispose();
            dir.Dispose();
        }

        private void MakeZip(string strPath)
        {
            // Disposing the ZipOutputStream finishes the archive and closes the file, so the zip
            // can only be read once this block has ended.
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(strPath)))
            {
                foreach (string[] entry in new[] { new[] { "a.txt", "top hello" }, new[] { "docs/b.txt", "inner hello" } })
                {
                    // The forward slash in "docs/b.txt" puts b.txt in a docs folder inside the
                    // archive, which the test expects to see as the path strPath\docs.
                    zip.PutNextEntry(new ZipEntry(entry[0]));
                    byte[] data = Encoding.ASCII.GetBytes(entry[1]);
                    zip.Write(data, 0, data.Length);
                }
            }
        }

        /// <summary>
        /// A RAR 4 archive with stored (uncompressed) files, written byte by byte.
        /// </summary>
        private void MakeRar(string strPath)
        {
            // The whole archive is built in memory and written to disk once, at the end.
            MemoryStream ms = new MemoryStream();
            ms.Write(new byte[] { 0x52, 0x61, 0x72, 0x21, 0x1A, 0x07, 0x00 }, 0, 7);
            WriteBlock(ms, new byte[] { 0x73, 0, 0, 13, 0, 0, 0, 0, 0, 0, 0 }, null);
            // Here the folder in the entry name is separated by a backslash, not by the zip's
            // forward slash.
            foreach (string[] entry in new[] { new[] { @"a.txt", "top hello" }, new[] { @"docs\b.txt", "inner hello" } })
            {
                byte[] name = Encoding.ASCII.GetBytes(entry[0]);
                byte[] data = Encoding.ASCII.GetBytes(entry[1]);
                Crc32 crc = new Crc32();
                crc.Update(data);
                // Each file header is first written to a separate stream, so WriteBlock can take
                // the CRC of the complete header before writing it out.
                BinaryWriter bw = new BinaryWriter(new MemoryStream());
                bw.Write((byte)0x74);
                bw.Write((ushort)0x8000);
                bw.Write((ushort)(32 + name.Length));
                // The same length goes into both size fields, because the data is written as it
                // is.
                bw.Write((uint)data.Length);
                bw.Write((uint)data.Length);
                bw.Write((byte)0);                  // MS-DOS
                bw.Write((uint)crc.Value);
                bw.Write((uint)0x5A210000);         // DOS date and time
                bw.Write((byte)20);
                bw.Write((byte)0x30);               // stored
                bw.Write((ushort)name.Length);
                bw.Write((uint)0x20);
                bw.Write(name);
                // The file's data follows its header directly and is not part of the header's CRC.
                WriteBlock(ms, ((MemoryStream)bw.BaseStream).ToArray(), data);
            }
            ms.Write(new byte[] { 0xC4, 0x3D, 0x7B, 0x00, 0x40, 0x07, 0x00 }, 0, 7);
            File.WriteAllBytes(strPath, ms.ToArray());
        }

        /// <summary>
        /// A header is its CRC (the low half of the CRC-32 of the rest), then the rest.
        /// </summary>
        private static void WriteBlock(Stream s, byte[] header, byte[] data)
        {
            Crc32 crc = new Crc32();
            crc.Update(header);
            // The ushort cast keeps only the low 16 bits, and BitConverter writes them in the
            // machine's byte order.
            s.Write(BitConverter.GetBytes((ushort)crc.Value), 0, 2);
            s.Write(header, 0, header.Length);
            if (data != null)
                s.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Runs once for each archive type.
        /// </summary>
        [Theory]
        [InlineData("pack.zip")]
        [InlineData("pack.7z")]
        [InlineData("pack.rar")]
        public void ArchivesAreSearchedAsFolders(string strArchive)
        {
            string strPath = dir[strArchive];
            // The zip and the RAR are made on the fly. The 7z is copied from a Data folder, found
            // relative to the current directory.
            if (strArchive.EndsWith(".zip"))
                MakeZip(strPath);
            else if (strArchive.EndsWith(".rar"))
                MakeRar(strPath);
            else
                File.Copy(Path.Combine("Data", strArchive), strPath);

            finder.Check("chkArchivesAsFolders");
            // Names sorts the results, so the order is fixed. Finding b.txt shows that the
            // archive's docs folder was searched too.
            Assert.Equal(new[] { "a.txt", "b.txt" }, finder.Search("*.txt", dir.Path));
            // a.txt matches both patterns in the list but is still listed only once.
            Assert.Equal(new[] { "a.txt", "b.txt" }, finder.Search("*.txt, a*", dir.Path));
            ListItemStandardView view = finder.Results<ListItemStandardView>().Single(v => v.Filename == "b.txt");
            Assert.Equal(Path.Combine(strPath, "docs"), view.Path);
            // 11 is the length of "inner hello".
            Assert.Equal(11, view.FileSize);

            // Only b.txt contains "inner". The document view's Text then holds the whole line of
            // content.
            finder.Text("txtContainingText", "inner");
            Assert.Equal(new[] { "b.txt" }, finder.Search("*.txt", dir.Path));
            Assert.Equal("inner hello", finder.Results<ListItemDocumentView>()[0].Text);
        }
    }
}
