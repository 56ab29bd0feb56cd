using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

namespace MyFileFinder.Net
{
    public class TextOptions : FindOptions
    {
        public bool CaseSensitive;
        /// <summary>
        /// The text to find as a wildcard over the whole file, such as "*hello*".
        /// </summary>
        public string Wildcard;
    }

    public class HTMLOptions : TextOptions
    {
    }

    class TextFormat : FindFormat
    {
        public static bool Match(string Filename, TextOptions opts)
        {
            return MatchText(File.ReadAllText(Filename), opts);
        }

        public static string GetTextPreview(string Filename, TextOptions opts)
        {
            return GetPreview(File.ReadAllText(Filename), opts);
        }

        protected static bool MatchText(string strText, TextOptions opts)
        {
            return StringUtils.Match(strText, opts.Wildcard, !opts.CaseSensitive);
        }

        /// <summary>
        /// A line of the text from a little before the first place where the wildcard's text,
        /// up to its first '*' or '?', stands.
        /// </summary>
        protected static string GetPreview(string strText, TextOptions opts)
        {
            string strFind = opts.Wildcard.TrimStart('*').Split('*', '?')[0];
            int iPos = strText.IndexOf(strFind, opts.CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
            int iStart = Math.Max(0, iPos - 40);
            string strPreview = strText.Substring(iStart, Math.Min(200, strText.Length - iStart));
            strPreview = Regex.Replace(strPreview, @"\s+", " ").Trim();
            return (iStart > 0 ? "..." : "") + strPreview;
        }
    }

    /// <summary>
    /// Matches .htm and .html files on their text, with the tags taken out.
    /// </summary>
    class HTMLFormat : TextFormat
    {
        public static bool Match(string Filename, HTMLOptions opts)
        {
            if (!IsHTML(Filename))
                return false;
            return MatchText(GetText(Filename), opts);
        }

        public static string GetTextPreview(string Filename, HTMLOptions opts)
        {
            return GetPreview(GetText(Filename), opts);
        }

        private static bool IsHTML(string Filename)
        {
            string ext = Path.GetExtension(Filename).ToLower();
            return ext == ".htm" || ext == ".html";
        }

        private static string GetText(string Filename)
        {
            string strHTML = File.ReadAllText(Filename);
            strHTML = Regex.Replace(strHTML, @"<(script|style)[^>]*>.*?</\1\s*>", " ", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            strHTML = Regex.Replace(strHTML, @"<!--.*?-->|<[^>]*>", " ", RegexOptions.Singleline);
            return WebUtility.HtmlDecode(strHTML);
        }
    }
}
