/*
 * Decides whether one file passes a search. Its name must match the wildcard, then its chosen
 * date, its size and its hidden or system attributes must fit the options, and finally a format
 * matcher chosen by the runtime type of opts.optsFind must accept it. Each stage runs only if the
 * earlier ones passed, so format matchers see only files that already passed name, date, size and
 * attribute checks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using MediaInfo.Images;

namespace MyFileFinder.Net
{
    class SearchingUtils
    {
        public static bool Match(string Filename, string Wildcard, SearchOptions opts)
        {
            bool bOk = true;

            // The pattern is for the file's name. The third argument is the negation of
            // bCaseSensitive, so it asks for case-insensitive matching.
            if (!StringUtils.Match(Path.GetFileName(Filename), Wildcard, !opts.bCaseSensitive))
                bOk = false;

            // Date filter...
            if (bOk)
            {
                DateTime dtAttr;
                // Any value other than the three listed dates compares the last write time, as
                // Modified does.
                switch (opts.dtAttr)
                {
                    case DateAttributes.Created:
                        dtAttr = File.GetCreationTime(Filename);
                        break;
                    case DateAttributes.Modified:
                        dtAttr = File.GetLastWriteTime(Filename);
                        break;
                    case DateAttributes.LastAccessed:
                        dtAttr = File.GetLastAccessTime(Filename);
                        break;
                    default:
                        dtAttr = File.GetLastWriteTime(Filename);
                        break;
                }
                // Both bounds are inclusive, so a file dated exactly dtTo still passes.
                if (dtAttr < opts.dtFrom || dtAttr > opts.dtTo)
                    bOk = false;

                // Size filter...
                FileInfo f = new FileInfo(Filename);
                // This check is inclusive as well: with lSizeFrom 0 and lSizeTo 1024, a 1024-byte
                // file passes and a 1025-byte one fails. Exceptions from these file queries are
                // not caught here and reach the caller.
                if (f.Length < opts.lSizeFrom || f.Length > opts.lSizeTo)
                    bOk = false;

                // Attributes Filter
                FileAttributes attr = File.GetAttributes(Filename);
                if (!opts.bIncludeHidden && ((attr & FileAttributes.Hidden) == FileAttributes.Hidden))
                    bOk = false;
                if (!opts.bIncludeSystem && ((attr & FileAttributes.System) == FileAttributes.System))
                    bOk = false;
            }

            // Format Filter
            if (bOk)
            {
                // An optsFind of none of these three types, null included, applies no format
                // filter.
                if (opts.optsFind is HTMLOptions)
                {
                    if (!HTMLFormat.Match(Filename, (HTMLOptions)opts.optsFind))
                        bOk = false;
                }
                else if (opts.optsFind is TextOptions)
                {
                    if (!TextFormat.Match(Filename, (TextOptions)opts.optsFind))
                        bOk = false;
                }
                else if (opts.optsFind is ImageOptions)
                {
                    if (!ImageFormat.Match(Filename, (ImageOptions)opts.optsFind))
                        bOk = false;
                }
            }


            return bOk;
        }
    }
}
