using System;
using System.IO;
using System.Globalization;

namespace MyFileFinder.Net
{
	public class StringUtils
	{
		/// <summary>
		/// Returns the folder part of a path, from just after the drive colon up to and including
		/// the last separator before any '?'. A colon in the last place, or one not followed by a
		/// slash, gives null.
		/// </summary>
		public static string GetPath( string strFullPath )
		{
			// Local directory
			// C:\Test\a.bmp
			// C:\Test\a.bmp?160
			// GrabBag://Tag/LargeStockPhoto

			// Start of path is after ':' (potential drive), else 0.
			int iStart = strFullPath.IndexOf( ':' );
			// Only a colon past index 0 counts as a drive or scheme mark; a leading colon is
			// treated as part of the path.
			if( iStart > 0 )
			{
				if( iStart == strFullPath.Length - 1 )
				return null; // ':' is last character.

				// Account for lead slashes.
				if( strFullPath[ iStart + 1 ] == '\\' )
				iStart++;
				else if( strFullPath[ iStart + 1 ] == '/' )
				iStart += 2;
				else
				return null;
			}
			else
			iStart = 0;

			// End of path is before '?' (sub range), else last character of string.
			int iEnd = strFullPath.IndexOf( "?" );
			if( iEnd < 0 )
			iEnd = strFullPath.Length - 1;

			// Compute where the path ends at the end of the file name.
			// One must be a '\' or '/'.
			int iSlashBackward = strFullPath.LastIndexOf( '\\', iEnd );
			if( iSlashBackward < 0 )
			{
				int iSlashForward = strFullPath.LastIndexOf( '/', iEnd );
				if( iSlashForward >= 0 )
				iEnd = iSlashForward;
			}
			else
			iEnd = iSlashBackward;

			// With no separator at all, iEnd stays at the last character before '?', so the whole
			// name comes back, not an empty folder.
			return strFullPath.Substring( iStart, iEnd - iStart + 1 );
		}

		/// <summary>
		/// Same as GetPath, but the drive or scheme prefix is kept, because the start is always
		/// index 0.
		/// </summary>
		public static string GetFullPath( string strFullPath )
		{
			// Local directory
			// C:\Test\a.bmp
			// C:\Test\a.bmp?160
			// GrabBag://Tag/LargeStockPhoto

			int iStart = 0;

			strFullPath = strFullPath.Trim();

			// End of path is before '?' (sub range), else last character of string.
			int iEnd = strFullPath.IndexOf( "?" );
			if( iEnd < 0 )
			iEnd = strFullPath.Length - 1;

			// Compute where the path ends at the end of the file name.
			// One must be a '\' or '/'.
			int iSlashBackward = strFullPath.LastIndexOf( '\\', iEnd );
			if( iSlashBackward < 0 )
			{
				int iSlashForward = strFullPath.LastIndexOf( '/', iEnd );
				if( iSlashForward >= 0 )
				iEnd = iSlashForward;
			}
			else
			iEnd = iSlashBackward;

			return strFullPath.Substring( iStart, iEnd - iStart + 1 );
		}

		/// <summary>
		/// Shortens a display path to at most iMaxLength characters. It tries, in order: trimming
		/// the last folder, putting "..." in place of each inner folder, dropping those folders,
		/// "..." plus the file name, and a cut file name. When all of these fail it returns "...".
		/// </summary>
		public static string GetShortPath( string strFullPath, uint iMaxLength )
		{
			// A path that fits the limit comes back untouched.
			if( strFullPath.Length <= iMaxLength )
			return strFullPath;

			string strShortPath = strFullPath.Trim();
			uint iNumDirs = GetNumDirs( strFullPath );

			// First try shortening the last directory.
			if( iNumDirs > 1 )
			{
				string strLastDir = GetDir( strShortPath, iNumDirs - 1 );
				strShortPath = RemoveDir( strShortPath, iNumDirs - 1 );

				// Shorten the last directory until we have the right length.
				// Take the rest in front.
				int iEnd = (int)Math.Min( strShortPath.Length, iMaxLength ) - strLastDir.Length - 3;
				if( iEnd > 3 )
				{
					strLastDir = strLastDir.Substring
					( 0, iEnd < strLastDir.Length ? iEnd : strLastDir.Length );
					// The ellipsis is added only when the folder was actually cut to iEnd
					// characters.
					if( strLastDir.Length == iEnd )
					strLastDir += "...";
				}
				else
				strLastDir = "...";

				strShortPath = StringUtils.InsertDir
				( strShortPath, strLastDir, iNumDirs - 1 );
				if( strShortPath.Length <= iMaxLength )
				return strShortPath;
			}

			// Try shortening the inner directories.
			for( uint iDir = 0; iDir < iNumDirs; iDir++ )
			{
				// Each pass changes strShortPath, so the folder counts from GetNumDirs may no
				// longer match the string. RemoveDir and InsertDir return null on malformed paths,
				// and the next call would then throw.
				strShortPath = RemoveDir( strShortPath, iDir );
				strShortPath = InsertDir( strShortPath, "...", iDir );
				if( strShortPath.Length <= iMaxLength )
				return strShortPath;
			}

			// Try taking out the inner directories.
			for( uint iDir = 0; iDir < iNumDirs; iDir++ )
			{
				strShortPath = RemoveDir( strShortPath, iDir );
				if( strShortPath.Length <= iMaxLength )
				return strShortPath;
			}

			// Try shortening the file name.
			strShortPath = strShortPath.Remove( 0, GetFullPath( strShortPath ).Length );
			strShortPath = strShortPath.Insert( 0, "..." );
			if( strShortPath.Length <= iMaxLength )
			return strShortPath;

			// Take out the ellipsis (...).
			strShortPath = strShortPath.Remove ( 0, 3  );

			strShortPath = GetFilename( strShortPath );

			if( strShortPath.Length > iMaxLength )
			{
				// Leaves room for "..." so the result is exactly iMaxLength long. A limit under 3
				// makes the length negative and Substring throws.
				strShortPath = strShortPath.Substring( 0, (int)iMaxLength - 3 );
				strShortPath += "...";
			}

			if( strShortPath.Length <= iMaxLength )
			return strShortPath;

			return "...";
		}

		/// <summary>
		/// Returns "X:" for a drive-letter path or a single letter. Any '/' past index 0 makes it
		/// non-drive, such as a URL-like path, and gives null.
		/// </summary>
		public static string GetDrive( string strFullPath )
		{
			if( strFullPath.Length == 1 && Char.IsLetter( strFullPath[ 0 ] ) )
			return strFullPath + ":";

			strFullPath = strFullPath.Trim();

			if( strFullPath.LastIndexOf( "/" ) > 0 )
			return null;

			// Find the ':' which indicates the drive.
			int iIndex = strFullPath.IndexOf( ":" );
			if( iIndex > 0 )
			{
				// One necessary condition is that the letter before the ':' 
				// must be the drive letter.  Things like FTP act differently.
				if( Char.IsLetter( strFullPath[ iIndex - 1 ] ) )
				return strFullPath.Substring( iIndex - 1, 2 );
			}

			return null;
		}

		/// <summary>
		/// Counts the separators after the drive prefix. After ":\" the scan starts one past the
		/// slash; after ":/" it also skips the second slash of "//". A colon not followed by a
		/// slash gives 0.
		/// </summary>
		public static uint GetNumDirs( string strFullPath )
		{
			uint iDir = 0;

			// Find the drive.  Directories are after it.
			int iIndex = strFullPath.IndexOf( ":" );
			if( iIndex >= 0 )
			{
				if( iIndex + 1 < strFullPath.Length )
				{
					// Make sure that the character following the ':' is a 
					// forward or backward slash.
					if( strFullPath[ iIndex + 1 ] == '\\' )
					iIndex += 2;
					else if( strFullPath[ iIndex + 1 ] == '/' )
					iIndex += 3;
					else
					return 0;
				}
				else
				return 0;
			}
			else
			iIndex = 0;

			// Partially from Path.DirectorySeparatorChars.
			char[] charSeparators = new char[] { '\\', '/' };
			// IndexOfAny returns -1 when no separator is left, which ends the loop. A separator at
			// index 0 yields 1, so the loop goes on.
			do
			{
				// Increment after each '\' or '/' encountered.
				iIndex = strFullPath.IndexOfAny( charSeparators, iIndex );
				if( iIndex >= 0 )
				{
					iIndex++;
					iDir++;
				}
			}
			while( iIndex > 0 );

			return iDir;
		}

		/// <summary>
		/// Returns the iDirNum-th folder name, counted from 0 after the drive prefix, without its
		/// trailing separator. It returns null if there are too few folders.
		/// </summary>
		public static string GetDir( string strFullPath, uint iDirNum )
		{
			int iStart = 0, iEnd = 0;

			// Find the drive.  Directories are after it.
			int iIndex = strFullPath.IndexOf( ":" );
			if( iIndex >= 0 )
			{
				if( iIndex + 1 < strFullPath.Length )
				{
					// Make sure that the character following the ':' is a 
					// forward or backward slash.
					if( strFullPath[ iIndex + 1 ] == '\\' )
					iIndex += 2;
					else if( strFullPath[ iIndex + 1 ] == '/' )
					iIndex += 3;
					else
					return null;
					iStart = iIndex;
					iEnd = iIndex;
				}
				else
				return null;
			}
			else
			iIndex = 0;

			uint iDir = 0;
			// Partially from Path.DirectorySeparatorChars.
			char[] charSeparators = new char[] { '\\', '/' };
			do
			{
				// Increment after each '\' or '/' encountered.
				iIndex = strFullPath.IndexOfAny( charSeparators, iIndex ) + 1;
				if( iIndex >= 0 )
				{
					// Update.  Start is current where end was in last pass.
					if( iEnd > 0 )
					iStart = iEnd;
					iEnd = iIndex;

					if( iDir == iDirNum )
					break;
					iDir++;
				}
			}
			while( iIndex > 0 );

			if( iIndex <= 0 )
			return null;
			// iEnd points just past the separator, so the -1 drops that separator from the name.
			return strFullPath.Substring( iStart, iEnd - iStart - 1 );
		}

		/// <summary>
		/// Returns the iDirNum-th folder counted from the end. The file name is skipped, unless the
		/// path ends in a separator. It returns null when the folder would take in the drive colon.
		/// </summary>
		public static string GetDirRev( string strFullPath, uint iDirNum )
		{
			int iColon;

			int iStart = 0;
			int iEnd = strFullPath.Length - 1;

			int iIndex = 0;

			int iLength = strFullPath.Length - 1;

			// Account for ending '\\' or '/'.
			if( strFullPath[ iLength ] == '\\' || strFullPath[ iLength ] == '/' )
			{
				iLength--;
			}
			else
			{
				// Account for file base.
				int iLastSeparator = strFullPath.LastIndexOfAny
				( new char[] { '\\', '/' } );
				if( iLastSeparator >= 0 )
				{
					iLength = iLastSeparator - 1;
					iEnd = iLastSeparator;
				}
			}

			// Partially from Path.DirectorySeparatorChars.
			char[] charSeparators = new char[] { '\\', '/' };
			do
			{
				// The -1 turns the separator position into the last index of the folder before it,
				// so iStart = iLength + 2 lands just after that separator.
				iLength = strFullPath.LastIndexOfAny( charSeparators, iLength ) - 1;
				if( iLength >= 0 )
				{
					// Update.  End is current where start was in last pass.
					if( iStart > 0 )
					iEnd = iStart - 1;
					iStart = iLength + 2;

					if( iIndex == iDirNum )
					break;
					iIndex++;
				}
			}
			while( iLength > 0 );

			// Hit beginning of string. With no separator before the folder (iStart still 0), the
			// folder starts the string and is checked below like any other.
			if( iLength < 0 && iStart > 0 )
			{
				// See if left over directory from beginning of string.
				char chLeftOver = strFullPath[ iStart - 1 ];
				if( chLeftOver == '\\' || chLeftOver == '/' )
				{
					iEnd = iStart - 1;
					iStart = 0;
				}
				else
				return null;
			}
			// Make sure the end character is '\\' or '/'.
			else if( strFullPath[ iEnd ] != '\\' && strFullPath[ iEnd ] != '/' )
			return null;


			iColon = strFullPath.IndexOf( ":" );
			if( iColon >= iStart && iColon <= iEnd )
			return null;

			return strFullPath.Substring( iStart, iEnd - iStart );
		}

		/// <summary>
		/// Inserts strDir as a new folder at position iDirNum, adding a trailing separator of the
		/// kind already used in the path; '\' wins if both are present. If iDirNum is past the last
		/// folder, the path comes back unchanged.
		/// </summary>
		public static string InsertDir( string strFullPath, string strDir, uint iDirNum )
		{
			int iStart = 0, iEnd = 0;

			// Find the drive for the zeroth index.  Directories are after it.
			int iIndex = strFullPath.IndexOf( ":" );
			if( iIndex >= 0 )
			{
				if( iIndex + 1 < strFullPath.Length )
				{
					// Make sure that the character following the ':' is a 
					// forward or backward slash.
					if( strFullPath[ iIndex + 1 ] == '\\' )
					iIndex += 2;
					else if( strFullPath[ iIndex + 1 ] == '/' )
					iIndex += 3;
					else
					return null;
					iStart = iIndex;
					iEnd = iIndex;
				}
				else
				return null;
			}
			else
			iIndex = 0;

			uint iDir = 0;
			// Partially from Path.DirectorySeparatorChars.
			char[] charSeparators = new char[] { '\\', '/' };
			string strPath = strFullPath;
			do
			{
				// Increment after each '\' or '/' encountered.
				iIndex = strFullPath.IndexOfAny( charSeparators, iIndex ) + 1;
				if( iIndex >= 0 )
				{
					// Update.  Start is current where end was in last pass.
					if( iEnd > 0 )
					iStart = iEnd;
					iEnd = iIndex;

					if( iDir == iDirNum )
					{
						if( strFullPath.IndexOf( "\\" ) >= 0
						&& !strDir.EndsWith( "\\" ) )
						strDir += "\\";
						else if( strFullPath.IndexOf( "/" ) >= 0
						&& !strDir.EndsWith( "/" ) )
						strDir += "/";

						strPath = strPath.Insert( iStart, strDir );
						break;
					}
					iDir++;
				}
			}
			while( iIndex > 0 );

			return strPath;
		}

		/// <summary>
		/// Removes the first folder whose name equals strDir exactly (case-sensitive), together
		/// with its trailing separator.
		/// </summary>
		public static string RemoveDir( string strFullPath, string strDir )
		{
			int iStart = 0, iEnd = 0;

			// Find the drive for the zeroth index.  Directories are after it.
			int iIndex = strFullPath.IndexOf( ":" );
			if( iIndex >= 0 )
			{
				if( iIndex + 1 < strFullPath.Length )
				{
					// Make sure that the character following the ':' is a 
					// forward or backward slash.
					if( strFullPath[ iIndex + 1 ] == '\\' )
					iIndex += 2;
					else if( strFullPath[ iIndex + 1 ] == '/' )
					iIndex += 3;
					else
					return null;
					iStart = iIndex;
					iEnd = iIndex;
				}
				else
				return null;
			}
			else
			iIndex = 0;

			uint iIndexDir = 0;
			// Partially from Path.DirectorySeparatorChars.
			char[] charSeparators = new char[] { '\\', '/' };

			string strFullPathNew = strFullPath;
			do
			{
				// Increment after each '\' or '/' encountered.
				iIndex = strFullPath.IndexOfAny( charSeparators, iIndex ) + 1;
				if( iIndex >= 0 )
				{
					// Update.  Start is current where end was in last pass.
					if( iEnd > 0 )
					iStart = iEnd;
					iEnd = iIndex;

					if( iEnd > 0 )
					{
						string strPart = strFullPath.Substring( iStart, iEnd - iStart - 1 );
						if( strPart == strDir )
						{
							if( iEnd > 0 )
							strFullPathNew = strFullPathNew.Remove( iStart, iEnd - iStart );
							break;
						}
					}
					
					iIndexDir++;
				}
			}
			while( iIndex > 0 );

			return strFullPathNew;
		}

		/// <summary>
		/// Removes the iDirNum-th folder after the drive prefix, together with its trailing
		/// separator. An index past the last folder leaves the path unchanged.
		/// </summary>
		public static string RemoveDir( string strFullPath, uint iDirNum )
		{
			int iStart = 0, iEnd = 0;

			// Find the drive for the zeroth index.  Directories are after it.
			int iIndex = strFullPath.IndexOf( ":" );
			if( iIndex >= 0 )
			{
				if( iIndex + 1 < strFullPath.Length )
				{
					// Make sure that the character following the ':' is a 
					// forward or backward slash.
					if( strFullPath[ iIndex + 1 ] == '\\' )
					iIndex += 2;
					else if( strFullPath[ iIndex + 1 ] == '/' )
					iIndex += 3;
					else
					return null;
					iStart = iIndex;
					iEnd = iIndex;
				}
				else
				return null;
			}
			else
			iIndex = 0;

			uint iIndexDir = 0;
			// Partially from Path.DirectorySeparatorChars.
			char[] charSeparators = new char[] { '\\', '/' };

			string strFullPathNew = strFullPath;
			do
			{
				// Increment after each '\' or '/' encountered.
				iIndex = strFullPath.IndexOfAny( charSeparators, iIndex ) + 1;
				if( iIndex >= 0 )
				{
					// Update.  Start is current where end was in last pass.
					if( iEnd > 0 )
					iStart = iEnd;
					iEnd = iIndex;

					if( iIndexDir == iDirNum )
					{
						if( iEnd > 0 )
						strFullPathNew = strFullPathNew.Remove( iStart, iEnd - iStart );
						break;
					}
					iIndexDir++;
				}
			}
			while( iIndex > 0 );

			return strFullPathNew;
		}

		/// <summary>
		/// Returns the text after the last separator and before the last '?'. A '?' that comes
		/// before the name makes the length non-positive, and the result is then "".
		/// </summary>
		public static string GetFilename( string strFullPath )
		{
			// Find the last '\\' or '/'.  Start after it.
			string strDelim = "\\/";
			// LastIndexOfAny returns -1 when nothing is found, so adding 1 gives 0 and the check
			// below never fires.
			int iStart = strFullPath.LastIndexOfAny( strDelim.ToCharArray() ) + 1;
			if( iStart < 0 )
			iStart = 0;

			// Last '?'.  End before it.
			strDelim = "?";
			int iEnd = strFullPath.LastIndexOfAny( strDelim.ToCharArray() ) - 1;
			if( iEnd < 0 )
			iEnd = strFullPath.Length - 1;

			int iLength = iEnd - iStart + 1;

			if( iLength <= 0 )
			return "";

			return strFullPath.Substring( iStart, iEnd - iStart + 1 );
		}

		/// <summary>
		/// Returns the text after the last '.' before any '?', or null if the file name has no dot.
		/// </summary>
		public static string GetExtension( string strFullPath )
		{
			// Find the last '\\' or '/'.  Start after it.
			string strDelim = "\\/";
			int iStart = strFullPath.LastIndexOfAny( strDelim.ToCharArray() ) + 1;
			if( iStart < 0 )
			iStart = 0;

			// Last '?'.  End before it.
			strDelim = "?";
			int iEnd = strFullPath.LastIndexOfAny( strDelim.ToCharArray() ) - 1;
			if( iEnd < 0 )
			iEnd = strFullPath.Length - 1;

			// Find last '.' before the ending separator; one in a folder name does not count.
			int iNameStart = iStart;
			iStart = strFullPath.LastIndexOf( ".", iEnd ) + 1;
			if( iStart <= iNameStart )
			return null;

			return strFullPath.Substring( iStart, iEnd - iStart + 1 );
		}

		/// <summary>
		/// Counts the drive as one segment plus one per separator. A trailing separator and the
		/// double slash of "://" each remove one again.
		/// </summary>
		public static uint GetNumSegments( string strFullPath )
		{
			uint iNumSegments = 0;

			strFullPath = strFullPath.Trim();

			if( strFullPath.IndexOf( ":" ) > 0 )
			iNumSegments++;

			int iIndex = 0;
			int iFound;
			char[] charSeparators = new char[] { '\\', '/' };
			do
			{
				// Increment after each '\' or '/' encountered.
				iFound = strFullPath.IndexOfAny( charSeparators, iIndex );
				if( iFound >= 0 )
				{
					iNumSegments++;
					iIndex = iFound + 1;
				}
			}
			while( iFound >= 0 );

			// End with '/' or '\' indicates extra segment.
			if( strFullPath.EndsWith( "\\" ) || strFullPath.EndsWith( "/" ) )
			{
				if( iNumSegments > 1 )
				iNumSegments--;
			}

			if( strFullPath.IndexOf( "://" ) >= 0 )
			{
				if( iNumSegments > 1 )
				iNumSegments--;
			}

			return iNumSegments;
		}

		/// <summary>
		/// Returns segment iSegment, including its trailing separator. Segment 0 of a path with a
		/// colon is the whole drive or scheme prefix with its slash, for example "C:\".
		/// </summary>
		public static string GetSegment( string strFullPath, uint iSegment )
		{
			int iStart = 0;
			// iEnd is taken from the untrimmed string, so any surrounding whitespace shifts the
			// positions used below.
			int iEnd = strFullPath.Length - 1;

			strFullPath = strFullPath.Trim();

			// First segment could be a drive specification.
			if( iSegment == 0 )
			{
				int iDrive = strFullPath.IndexOf( ":" );
				if( iDrive >= 0 )
				{
					if( iDrive + 1 < iEnd )
					{
						// Account for lead slashes.
						if( strFullPath[ iDrive + 1 ] == '\\' )
						iEnd = iDrive + 1;
						else if( strFullPath[ iDrive + 1 ] == '/' )
						iEnd = iDrive + 2;
					}

					return strFullPath.Substring( iStart, iEnd - iStart + 1 );
				}
			}

			int iIndex2 = -1;
			int iIndex = 0;
			char[] charSeparators = new char[] { '\\', '/' };
			do
			{
				// Increment after each '\' or '/' encountered.
				iIndex = strFullPath.IndexOfAny( charSeparators, iIndex ) + 1;

				if( iIndex > 0 )
				{
					// Keep count, for requested directory by index.
					iIndex2++;
					if( iEnd < strFullPath.Length - 1 )
					iStart = iEnd;
					iEnd = iIndex;

					if( iIndex2 == iSegment )
					break;
				}
			}
			while( iIndex > 0 );

			// If you don't have the segment you have to end with the ending.
			if( iSegment > iIndex2 )
			{
				// Because of operator precedence, this is true when the path does not end in '\'
				// or does end in '/'.
				if( !strFullPath.EndsWith( "\\" ) || strFullPath.EndsWith( "/" ) )
				{
					iStart = iEnd;
					iEnd = strFullPath.Length;
				}
			}

			return strFullPath.Substring( iStart, iEnd - iStart );
		}

		/// <summary>
		/// Returns segment iSegment counted from the end, without separators. For "://" paths, a
		/// trailing '?' or '#' tag is cut off first.
		/// </summary>
		public static string GetSegmentRev( string strFullPath, uint iSegment )
		{
			int iStart = 0;
			int iEnd = strFullPath.Length - 1;

			strFullPath = strFullPath.Trim();

			// Strip off anything after beginning or ending tag.
			char[] charDelim = new char[] { '?', '#' };
			if( strFullPath.IndexOf( "://" ) >= 0 )
			{
				int iTag = strFullPath.LastIndexOfAny( charDelim );
				if( iTag >= 0 )
				iEnd = iTag - 1;
			}
			if( strFullPath.EndsWith( "\\" ) || strFullPath.EndsWith( "/" ) )
			iEnd--;

			int iIndex2 = -1;
			int iIndex = iEnd;
			char[] charSeparators = new char[] { '\\', '/' };
			do
			{
				// Decrement before each '\' or '/' encountered.
				iIndex = strFullPath.LastIndexOfAny( charSeparators, iIndex ) - 1;

				if( iIndex >= 0 )
				{
					// Keep count, for requested directory by index.
					iIndex2++;
					if( iStart > 0 )
					iEnd = iStart - 2;
					iStart = iIndex + 2;

					if( iIndex2 == iSegment )
					break;
				}
				else if( iStart > 0 )
				{
					iEnd = iStart - 2;
					iStart = 0;
				}
			}
			while( iIndex >= 0 );

			return strFullPath.Substring( iStart, iEnd - iStart + 1 );
		}

		/// <summary>
		/// Appends strSegment, using '/' if the path already contains one and '\' otherwise. No
		/// separator is doubled.
		/// </summary>
		public static string AddSegment( string strFullPath, string strSegment )
		{
			if( strFullPath.IndexOf( "/" ) >= 0 )
			{
				if( !strFullPath.EndsWith( "/" ) )
				strFullPath += "/";
				strFullPath += strSegment;
			}
			else
			{
				if( !strFullPath.EndsWith( "\\" ) )
				strFullPath += "\\";
				strFullPath += strSegment;
			}

			return strFullPath;
		}

		/// <summary>
		/// Rebuilds the path from every segment except iSegment. It works because each segment from
		/// GetSegment keeps its own separator.
		/// </summary>
		public static string RemoveSegment( string strFullPath, int iSegment )
		{
			string strShortPath = "";
			uint iNumSegs = GetNumSegments( strFullPath );
			for( uint iSeg = 0; iSeg < iNumSegs; iSeg++ )
			{
				if( iSegment != iSeg )
				strShortPath += GetSegment( strFullPath, iSeg );
			}

			return strShortPath;
		}

		/// <summary>
		/// Same as RemoveSegment, but iSegment counts from the end: 0 drops the last segment.
		/// </summary>
		public static string RemoveSegmentRev( string strFullPath, int iSegment )
		{
			string strShortPath = "";

			uint iNumSegs = GetNumSegments( strFullPath );
			int iSeg = (int)iNumSegs - 1;
			int iSegAdded = 0;
			while( iSeg >= 0 )
			{
				if( iSegment != iSegAdded )
				strShortPath = GetSegment( strFullPath, (uint)iSeg ) + strShortPath;

				iSeg--;
				iSegAdded++;
			}

			return strShortPath;
		}

		/// <summary>
		/// Makes sure a folder path ends in a separator. Paths shorter than two characters without
		/// '/' are left alone, so a bare letter stays as it is.
		/// </summary>
		public static string MakeDir( string strPath )
		{
			if( strPath.LastIndexOf( "/" ) >= 0 )
			{
				if( !strPath.EndsWith( "/" ) )
				strPath += "/";
			}
			else if( strPath.Length >= 2 )
			{
				// For referencing a drive.
				if( !strPath.EndsWith( "\\" ) )
				strPath += "\\";
			}

			return strPath;
		}

		/// <summary>
		/// Matches strCompare against a wildcard pattern, where '*' is any run of characters and
		/// '?' is one character. On a mismatch after a '*', it backtracks to that '*' and tries one
		/// character further in strCompare.
		/// </summary>
		public static bool Match( string strCompare, string strWildcard, bool bCaseInsensitive )
		{
			if( bCaseInsensitive )
			{
				strCompare = strCompare.ToUpper();
				strWildcard = strWildcard.ToUpper();
			}

			int i = 0, j = 0;

			// Matches the part before the first '*' character by character; a pattern that ends
			// before the text leaves the rest to the loop below, which rejects it.
			for
			(
				;
				i < strCompare.Length && j < strWildcard.Length && strWildcard[ j ] != '*';
				i++, j++
			)
			{
				if
				(
					strCompare[ i ] != strWildcard[ j ]
					&& strWildcard[ j ] != '?'
				)
				{
					return false;
				}
			}

			// Indicates for the loop below to start one character later in strCompare.
			int iAdvanceBegin = 0;

			// Indicates the beginning in strWildcard that triggers iAdvanceBegin.
			int iAdvanceBeginIndex = 0;

			while( i < strCompare.Length )
			{
				if( j >= strWildcard.Length )
				{
					// The pattern ended before the text: without a '*' to retry from, no match.
					if( iAdvanceBeginIndex == 0 )
					return false;

					// Else the last '*' takes one character more, as on a mismatch below.
					j = iAdvanceBeginIndex;
					i = iAdvanceBegin++;
					continue;
				}

				// Past wildcard character.
				if( strWildcard[ j ] == '*' )
				{
					// Move the index to the end of the '*'.
					j++;

					// Rest of wild card accepted whatever string compare is.
					if( j >= strWildcard.Length )
					{
						return true;
					}

					// Start prepared to start at the beginning of the wild card incase characters ahead don't match.
					iAdvanceBeginIndex = j;
					// This is where the next retry starts if the rest of the pattern fails from
					// here.
					iAdvanceBegin = i + 1;

					continue;
				}

				// Wildcard found.
				if( strCompare[ i ] == strWildcard[ j ] || strWildcard[ j ] == '?' )
				{
					j++;
					i++;
				}
				else
				{
					// Nothing matched from the wild card so reset index to the wildcard (return where the '*' was).
					j = iAdvanceBeginIndex;

					// Advance to the next index in the string that was ignore by the wildcard.
					i = iAdvanceBegin++;
				}
			}

			// Grab and '*' that are still at the end of the wild card string so we get the length indicated (subscript) one higher than the index is.
			for( ; j < strWildcard.Length && strWildcard[ j ] == '*'; j++ );

			return j >= strWildcard.Length;
		}

		private static readonly char[] hexDigits =
		{ '0', '1', '2', '3', '4', '5', '6', '7',
			 '8', '9', 'A', 'B', 'C', 'D', 'E', 'F' };

		/// <summary>
		/// Two uppercase hex digits per byte, high nibble first. For example, { 0x1F, 0xA0 } gives
		/// "1FA0".
		/// </summary>
		public static string ToHexString( byte[] bytes ) 
		{
			char[] chars = new char[ bytes.Length * 2 ];
			for( int i = 0; i < bytes.Length; i++)
			{
				int b = bytes[ i ];
				chars[ i * 2 ] = hexDigits[ b >> 4 ];
				chars[ i * 2 + 1 ] = hexDigits[ b & 0xF ];
			}

			return new string( chars );
		}

		public static string ToHexString( byte b )
		{
			char[] chars = new char[ 2 ];
			chars[ 0 ] = hexDigits[ b >> 4 ];
			chars[ 1 ] = hexDigits[ b & 0xF ];

			return new string( chars );
		}

		/// <summary>
		/// Letters appear in the fixed order R, H, A, S, E, C. ToFileAttributes reads them back in
		/// any order.
		/// </summary>
		public static string FromFileAttributes( FileAttributes attr )
		{
			string strAttr = "";

			if( ( attr & FileAttributes.ReadOnly ) == FileAttributes.ReadOnly )
			strAttr += "R";
			if( ( attr & FileAttributes.Hidden ) == FileAttributes.Hidden )
			strAttr += "H";
			if( ( attr & FileAttributes.Archive ) == FileAttributes.Archive )
			strAttr += "A";
			if( ( attr & FileAttributes.System ) == FileAttributes.System )
			strAttr += "S";
			if( ( attr & FileAttributes.Encrypted ) == FileAttributes.Encrypted )
			strAttr += "E";
			if( ( attr & FileAttributes.Compressed ) == FileAttributes.Compressed )
			strAttr += "C";

			return strAttr;
		}

		public static FileAttributes ToFileAttributes( string strAttributes )
		{
			// Normal is valid only alone, so it is given only when no other flag is set.
			FileAttributes attr = 0;


			if( strAttributes.IndexOf( 'R' ) >= 0 )
			attr |= FileAttributes.ReadOnly;
			if( strAttributes.IndexOf( 'H' ) >= 0 )
			attr |= FileAttributes.Hidden;
			if( strAttributes.IndexOf( 'A' ) >= 0 )
			attr |= FileAttributes.Archive;
			if( strAttributes.IndexOf( 'S' ) >= 0 )
			attr |= FileAttributes.System;
			if( strAttributes.IndexOf( 'E' ) >= 0 )
			attr |= FileAttributes.Encrypted;
			if( strAttributes.IndexOf( 'C' ) >= 0 )
			attr |= FileAttributes.Compressed;

			return attr == 0 ? FileAttributes.Normal : attr;
		}

		/// <summary>
		/// Parses sizes such as "1.5 MB" with 1024-based units. The text before the last 'B', minus
		/// one more character, is parsed as the number, so the unit letter or space before the 'B'
		/// is assumed. A string without 'B' is a plain number of bytes. An empty string gives -1.
		/// </summary>
		public static long FromByteFormat( string strSize )
		{
			strSize = strSize.Trim();
			strSize = strSize.ToUpper();

			if( strSize.Length == 0 )
			return -1;

			string strNumber = strSize.LastIndexOf( "B" ) < 0 ? strSize : strSize.Substring( 0, ( strSize.LastIndexOf( "B" ) - 1 ) );
			double dNumber = Convert.ToDouble( strNumber );

			if( strSize.LastIndexOf( "TB" ) >= 0 )
			return (long)( dNumber * 1099511627776.0 );
			else if( strSize.LastIndexOf( "GB" ) >= 0 )
			return (long)( dNumber * 1073741824.0 );
			else if( strSize.LastIndexOf( "MB" ) >= 0 )
			return (long)( dNumber * 1048576.0 );
			else if( strSize.LastIndexOf( "KB" ) >= 0 )
			return (long)( dNumber * 1024.0 );

			return (long)( dNumber );
		}

		/// <summary>
		/// Picks the largest 1024-based unit of at least 1. For example, 1,572,864 bytes shows as
		/// "1.50 MB".
		/// </summary>
		public static string GetByteFormat( long iNumBytes )
		{
			if( iNumBytes / 1099511627776 >= 1 )
			return ( iNumBytes / 1099511627776.0 ).ToString( "0.00 TB" );
			else if( iNumBytes / 1073741824 >= 1 )
			return ( iNumBytes / 1073741824.0 ).ToString( "0.00 GB" );
			else if( iNumBytes / 1048576 >= 1 )
			return ( iNumBytes / 1048576.0 ).ToString( "0.00 MB" );
			else if( iNumBytes / 1024 >= 1 )
			return ( iNumBytes / 1024.0 ).ToString( "0.00 KB" );

			return iNumBytes.ToString( "0 Bytes" );
		}

		private const int kNumSecsPerDay = 60 * 60 * 24;
		private const int kNumSecsPerHour = 60 * 60;
		private const int kNumSecsPerMin = 60;

		/// <summary>
		/// Picks the largest unit of at least 1 and shows the next smaller one or two. For example,
		/// 90061 seconds gives "1 days, 1 hours, 1 mins"; seconds are dropped once hours are shown.
		/// </summary>
		public static string GetTimeFormat( long iNumSecs )
		{
			if( iNumSecs / kNumSecsPerDay >= 1 )
			return String.Format
			(
				"{0} days, {1} hours, {2} mins",
				iNumSecs / kNumSecsPerDay,
				( iNumSecs % kNumSecsPerDay ) / kNumSecsPerHour,
				( ( iNumSecs % kNumSecsPerDay ) % kNumSecsPerHour ) / kNumSecsPerMin
			);
			else if( iNumSecs / kNumSecsPerHour >= 1 )
			return String.Format
			(
				"{0} hours, {1} mins",
				iNumSecs / kNumSecsPerHour,
				( iNumSecs % kNumSecsPerHour ) / kNumSecsPerMin
			);
			else if( iNumSecs / kNumSecsPerMin >= 1 )
			return String.Format
			(
				"{0} mins, {1} secs",
				iNumSecs / kNumSecsPerMin,
				( iNumSecs % kNumSecsPerMin )
			);

			return iNumSecs.ToString( "0 secs" );
		}

		public static string GetNumFormat( long iNum )
		{
			// The culture is cloned because the current culture's NumberFormat can be read-only,
			// and setting the digits on it would throw.
			NumberFormatInfo nfi = ( (CultureInfo)CultureInfo.CurrentCulture.Clone() ).NumberFormat;
			nfi.NumberDecimalDigits = 0;

			return iNum.ToString( "N", nfi);
		}
	}
}
