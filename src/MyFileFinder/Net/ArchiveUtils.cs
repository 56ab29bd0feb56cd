/*
 * Finds files inside ZIP, RAR and 7z archives whose names match the search patterns. Match picks a
 * reader by extension and walks the entries. For each file entry it first calls ExtractFile, which
 * reopens the archive, scans for that entry by exact name and copies it under the temp folder, and
 * then it tests the temp path against each pattern. Every match carries two paths: the temp copy
 * and a catalogue path built from the archive's location plus the entry name. Extraction skips any
 * entry whose resolved path falls outside the temp folder.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SevenZip;
using Schematrix;
using ICSharpCode.SharpZipLib.Zip;

namespace MyFileFinder.Net
{
	class ArchiveUtils
	{
		/// <summary>
		/// The matcher is chosen by lower-cased extension. Any other extension returns an empty
		/// list, including .bz2, .gz, .gzip and .tar, which IsArchiveSupported accepts. An
		/// exception from opening, reading or extracting makes the result null, so callers must
		/// check for null as well as for an empty list.
		/// </summary>
		public static List<FileDetails> Match(string Filename, SearchOptions opts)
		{
			List<FileDetails> lstMatchedFilenames = new List<FileDetails>();

			try
			{
				string ext = Path.GetExtension(Filename).ToLower();
				switch (ext)
				{
					case ".zip":
						lstMatchedFilenames = MatchZip(Filename, opts);
						break;
					case ".rar":
						lstMatchedFilenames = MatchRar(Filename, opts);
						break;
					case ".7z":
					case ".7zip":
						lstMatchedFilenames = Match7Zip(Filename, opts);
						break;
				}
			}
			catch { lstMatchedFilenames = null; }

			return lstMatchedFilenames;
		}

		private static List<FileDetails> MatchZip(string Filename, SearchOptions opts)
		{
			List<FileDetails> lstMatchedFilenames = new List<FileDetails>();

			using (ZipInputStream zStream = new ZipInputStream(File.OpenRead(Filename)))
			{
				ZipEntry zEntry = null;

				while ((zEntry = zStream.GetNextEntry()) != null)
				{
					if (zEntry.IsFile)
					{
						// The entry is extracted to the temp folder before its name is matched,
						// and ExtractFile reopens the archive for each file entry.
						string ArchiveFilename = Path.GetTempPath() + zEntry.Name; ExtractFile(Filename, zEntry.Name);
						// Archive names use forward slashes; they become backslashes for the temp
						// path.
						ArchiveFilename = ArchiveFilename.Replace("/", @"\");

						string FullPathArchiveFilename = StringUtils.MakeDir(Filename) + zEntry.Name;	//For look up in catalogue
						FullPathArchiveFilename = FullPathArchiveFilename.Replace("/", @"\");

						// An entry matching several patterns is added once, for the first.
						foreach (string SearchPattern in opts.strzFilenames)
						{
							// The pattern is tested against the temp path, not the catalogue path.
							if (SearchingUtils.Match(ArchiveFilename, SearchPattern, opts))
							{
								lstMatchedFilenames.Add(new FileDetails(ArchiveFilename, FullPathArchiveFilename));
								break;
							}
						}
					}
				}
			}

			return lstMatchedFilenames;
		}

		private static List<FileDetails> MatchRar(string Filename, SearchOptions opts)
		{
			List<FileDetails> lstMatchedFilenames = new List<FileDetails>();

			Unrar unRar = new Unrar();
			// List mode only reads headers. Each entry is extracted separately by ExtractFile,
			// which opens the archive again in extract mode.
			unRar.Open(Filename, Unrar.OpenMode.List);

			try
			{
				while (unRar.ReadHeader())
				{
					if (!unRar.CurrentFile.IsDirectory)
					{
						string ArchiveFilename = Path.GetTempPath() + unRar.CurrentFile.FileName; ExtractFile(Filename, unRar.CurrentFile.FileName);
						ArchiveFilename = ArchiveFilename.Replace("/", @"\");

						string FullPathArchiveFilename = StringUtils.MakeDir(Filename) + unRar.CurrentFile.FileName;	//For look up in catalogue
						FullPathArchiveFilename = FullPathArchiveFilename.Replace("/", @"\");

						foreach (string SearchPattern in opts.strzFilenames)
						{
							if (SearchingUtils.Match(ArchiveFilename, SearchPattern, opts))
							{
								lstMatchedFilenames.Add(new FileDetails(ArchiveFilename, FullPathArchiveFilename));
								break;
							}
						}
						unRar.Skip();
					}
				}
			}
			finally
			{
				// Close runs even when a header read or an extraction throws, before the exception
				// reaches Match.
				unRar.Close();
			}

			return lstMatchedFilenames;
		}

		private static List<FileDetails> Match7Zip(string Filename, SearchOptions opts)
		{
			List<FileDetails> lstMatchedFilenames = new List<FileDetails>();

			using (SevenZipExtractor extractor = new SevenZipExtractor(Filename))
			{
				for (int i = 0; i < extractor.ArchiveFileData.Count; i++)
				{
					ArchiveFileInfo entry = extractor.ArchiveFileData[i];

					if (!entry.IsDirectory)
					{
						string ArchiveFilename = Path.GetTempPath() + extractor.ArchiveFileData[i].FileName; ExtractFile(Filename, extractor.ArchiveFileData[i].FileName);
						ArchiveFilename = ArchiveFilename.Replace("/", @"\");

						string FullPathArchiveFilename = StringUtils.MakeDir(Filename) + extractor.ArchiveFileData[i].FileName;	//For look up in catalogue
						FullPathArchiveFilename = FullPathArchiveFilename.Replace("/", @"\");

						foreach (string SearchPattern in opts.strzFilenames)
						{
							if (SearchingUtils.Match(ArchiveFilename, SearchPattern, opts))
							{
								lstMatchedFilenames.Add(new FileDetails(ArchiveFilename, FullPathArchiveFilename));
								break;
							}
						}
					}
				}
			}

			return lstMatchedFilenames;
		}

		private static void ExtractFile(string ArchiveFilename, string Filename)
		{
			// Dispatches on the archive's extension the same way Match does; any other extension
			// does nothing.
			string ext = Path.GetExtension(ArchiveFilename).ToLower();
			switch (ext)
			{
				case ".zip":
					ExtractFileFromZip(ArchiveFilename, Filename);
					break;
				case ".rar":
					ExtractFileFromRar(ArchiveFilename, Filename);
					break;
				case ".7z":
				case ".7zip":
					ExtractFileFrom7Zip(ArchiveFilename, Filename);
					break;
			}

			return;
		}

		private static void ExtractFileFromZip(string ArchiveFilename, string Filename)
		{
			// Reads the archive from the start, copies the first entry whose name equals Filename
			// exactly to the same relative path under the temp folder, and stops there.
			using (ZipInputStream s = new ZipInputStream(File.OpenRead(ArchiveFilename)))
			{
				ZipEntry theEntry;
				while ((theEntry = s.GetNextEntry()) != null)
				{
					string localDir = Path.GetDirectoryName(theEntry.Name);

					string entryFileName = Path.GetFileName(theEntry.Name);
					string localFile = Path.GetTempPath() + theEntry.Name;

					// Entries that resolve outside the temp folder, such as a name beginning with
					// ..\, are passed over before any directory or file is created.
					if (!IsInsideTempPath(localFile))
						continue;

					// create directory
					if (localDir.Length > 0)
					{
						localFile = localFile.Replace("/", @"\");
						Directory.CreateDirectory(StringUtils.GetFullPath(localFile));
					}

					// An entry whose file part is empty is a directory entry and is never written.
					if (entryFileName != string.Empty)
					{
						if (Filename == theEntry.Name)
						{
							//extract filename
							using (FileStream streamWriter = File.Create(localFile))
							{
								int size = 2048;
								byte[] buffer = new byte[4096];
								while (true)
								{
									// Copies in 4096-byte chunks until Read returns 0, which marks
									// the end of this entry's data.
									size = s.Read(buffer, 0, buffer.Length);
									if (size > 0)
										streamWriter.Write(buffer, 0, size);
									else
										break;
								}

								// Leaves the entry loop once the wanted file is written, so later
								// entries are not read.
								break;
							}
						}
					}
				}
			}
		}

		private static void ExtractFileFromRar(string ArchiveFilename, string Filename)
		{
			Unrar unRar = new Unrar();
			unRar.DestinationPath = Path.GetTempPath();
			unRar.Open(ArchiveFilename, Unrar.OpenMode.Extract);

			try
			{
				while (unRar.ReadHeader())
				{
					string localDir = Path.GetDirectoryName(unRar.CurrentFile.FileName);

					string entryFileName = Path.GetFileName(unRar.CurrentFile.FileName);
					string localFile = Path.GetTempPath() + unRar.CurrentFile.FileName;

					if (entryFileName != string.Empty)
					{
						if (Filename == unRar.CurrentFile.FileName)
						{
							// The path check uses the temp-folder path the entry would take. If
							// the check fails, nothing is written, but the search still stops at
							// this entry.
							if (IsInsideTempPath(localFile))
								unRar.Extract();
							break;
						}
					}

					unRar.Skip();
				}
			}
			finally
			{
				unRar.Close();
			}
		}

		private static void ExtractFileFrom7Zip(string ArchiveFilename, string Filename)
		{
			using (SevenZipExtractor extractor = new SevenZipExtractor(ArchiveFilename))
			{
				for (int i = 0; i < extractor.ArchiveFileData.Count; i++)
				{
					ArchiveFileInfo entry = extractor.ArchiveFileData[i];
					string localDir = Path.GetDirectoryName(entry.FileName);

					string entryFileName = Path.GetFileName(extractor.ArchiveFileData[i].FileName);
					string localFile = Path.GetTempPath() + extractor.ArchiveFileData[i].FileName;

					if (entryFileName != string.Empty)
					{
						if (Filename == extractor.ArchiveFileData[i].FileName)
						{
							if (IsInsideTempPath(localFile))
								extractor.ExtractFile(extractor.ArchiveFileData[i].Index, Path.GetTempPath());
							break;
						}
					}
				}
			}
		}

		private static bool IsInsideTempPath(string localFile)
		{
			// Both paths are expanded with Path.GetFullPath, so ".." segments are resolved before
			// the comparison. The base gets a trailing separator so that a sibling such as Temp2
			// does not count as inside Temp, and case is ignored. Example: with temp C:\Temp\, the
			// entry ..\x.txt resolves to C:\x.txt and the method returns false.
			string basePath = Path.GetFullPath(Path.GetTempPath());
			if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
				basePath += Path.DirectorySeparatorChar;
			string fullPath = Path.GetFullPath(localFile);
			return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Support is decided by extension alone, without opening the file.
		/// </summary>
		public static bool IsArchiveSupported(string Filename)
		{
			bool bSupported = false;

			string ext = Path.GetExtension(Filename).ToLower();
			switch (ext)
			{
				case ".zip":
				case ".bz2":
				case ".gz":
				case ".gzip":
				case ".tar":
				case ".rar":
				case ".7z":
				case ".7zip":
					bSupported = true;
					break;
			}

			return bSupported;
		}
	}
}
