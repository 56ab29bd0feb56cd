// Stand-in for the outside SevenZipSharp library, which no registry here serves. Only what
// MyFileFinder calls, written from those calls: the listing and extraction of a 7z archive are
// handed to SharpCompress.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SharpCompress.Archives;
using SharpCompress.Archives.SevenZip;
using SharpCompress.Common;

namespace SevenZip
{
    public class ArchiveFileInfo
    {
        public string FileName { get; internal set; }
        public bool IsDirectory { get; internal set; }
        public int Index { get; internal set; }
    }

    public class SevenZipExtractor : IDisposable
    {
        private SevenZipArchive archive;
        private List<SevenZipArchiveEntry> lstEntries;
        private ReadOnlyCollection<ArchiveFileInfo> colFileData;

        public SevenZipExtractor(string strArchive)
        {
            archive = SevenZipArchive.Open(strArchive, null);
            lstEntries = archive.Entries.ToList();
            colFileData = lstEntries.Select((entry, i) => new ArchiveFileInfo { FileName = entry.Key, IsDirectory = entry.IsDirectory, Index = i }).ToList().AsReadOnly();
        }

        /// <summary>
        /// Every entry of the archive, folders included, in the archive's order.
        /// </summary>
        public ReadOnlyCollection<ArchiveFileInfo> ArchiveFileData
        {
            get { return colFileData; }
        }

        /// <summary>
        /// Writes the entry, with its folders, under strDirectory.
        /// </summary>
        public void ExtractFile(int iIndex, string strDirectory)
        {
            lstEntries[iIndex].WriteToDirectory(strDirectory, new ExtractionOptions { ExtractFullPath = true, Overwrite = true });
        }

        public void Dispose()
        {
            archive.Dispose();
        }
    }
}
