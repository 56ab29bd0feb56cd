// Stand-in for the outside Schematrix Unrar wrapper (over unrar.dll), which no registry here
// serves. Only what MyFileFinder calls, written from those calls: the reading and extraction of a
// RAR archive are handed to SharpCompress.
using System.Collections.Generic;
using System.Linq;
using SharpCompress.Archives;
using SharpCompress.Archives.Rar;
using SharpCompress.Common;

namespace Schematrix
{
    public class RARFileInfo
    {
        public string FileName { get; internal set; }
        public bool IsDirectory { get; internal set; }
    }

    public class Unrar
    {
        public enum OpenMode
        {
            List,
            Extract
        }

        private RarArchive archive;
        private List<RarArchiveEntry> lstEntries;
        private int iCurrent;
        private RARFileInfo currentFile;

        /// <summary>
        /// The folder that Extract writes under.
        /// </summary>
        public string DestinationPath { get; set; }

        public RARFileInfo CurrentFile
        {
            get { return currentFile; }
        }

        public void Open(string strArchive, OpenMode mode)
        {
            archive = RarArchive.Open(strArchive, null);
            lstEntries = archive.Entries.ToList();
            iCurrent = -1;
        }

        /// <summary>
        /// Moves to the next entry; false after the last.
        /// </summary>
        public bool ReadHeader()
        {
            iCurrent++;
            if (iCurrent >= lstEntries.Count)
            {
                currentFile = null;
                return false;
            }
            currentFile = new RARFileInfo { FileName = lstEntries[iCurrent].Key, IsDirectory = lstEntries[iCurrent].IsDirectory };
            return true;
        }

        /// <summary>
        /// Passes over the current entry's data; the next ReadHeader moves on in any case.
        /// </summary>
        public void Skip()
        {
        }

        /// <summary>
        /// Writes the current entry, with its folders, under DestinationPath.
        /// </summary>
        public void Extract()
        {
            lstEntries[iCurrent].WriteToDirectory(DestinationPath, new ExtractionOptions { ExtractFullPath = true, Overwrite = true });
        }

        public void Close()
        {
            archive.Dispose();
        }
    }
}
