/*
 * xUnit tests that drive the file finder's main form through the Finder helper against a temporary
 * folder filled in the constructor. xUnit builds a new instance for each test, so every test
 * starts with fresh files and a fresh form, and Dispose releases both. The tests set controls by
 * name, run a search and compare the names returned. They cover filters by name, date, size, text
 * and file type, then refresh, append and clear, the XML round trip of SearchOptions, and the
 * wildcard and path helpers in StringUtils.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using MyFileFinder.Net;
using NETXP.Controls;
using Xunit;

namespace MyFileFinder.Tests
{
    public class SearchTests : IDisposable
    {
        private readonly TempDir dir = new TempDir();
        private readonly Finder finder = new Finder();

        public SearchTests()
        {
            // The sizes drive the size tests: notes.txt is 23 bytes, notes.txt.bak 9, Notes2.TXT
            // 11 and app.log 3000. inner.txt sits in a subfolder, so only searches that include
            // subfolders find it.
            dir.Write("notes.txt", "hello world, some notes");
            dir.Write("notes.txt.bak", "old notes");
            dir.Write("Notes2.TXT", "HELLO again");
            dir.Write("app.log", new byte[3000]);
            dir.Write(@"sub/inner.txt", "sub hello");
            dir.Write("page.html", "<html><body><p class=\"hello\">Some page words &amp; more</p></body></html>");
            Directory.CreateDirectory(dir["docs"]);
            // Every other file keeps the time it was written, so the date tests rely on app.log
            // being the only old file.
            File.SetLastWriteTime(dir["app.log"], new DateTime(2020, 1, 1));
        }

        /// <summary>
        /// Used to create a link whose target does not exist, which makes reading that file fail.
        /// </summary>
        [DllImport("libc")]
        private static extern int symlink(string strTarget, string strLink);

        public void Dispose()
        {
            finder.Dispose();
            dir.Dispose();
        }

        [Fact]
        public void StartShowsTheMainWindowWithItsTabs()
        {
            Assert.Equal("MyFileFinder.Net v0.5", finder.Form.Text);
            // Assert.Equal compares sequences in order, so the tab order matters as well as the
            // titles.
            Assert.Equal(new[] { "Date", "Size", "Type", "Misc" }, finder.Get<TabControl>("tabsSearchOptions").TabPages.Cast<TabPage>().Select(t => t.Text));
        }

        [Fact]
        public void SearchByNameListsMatchingFilesAndFolders()
        {
            // Patterns are comma-separated and matched without regard to case by default, so
            // Notes2.TXT is included. notes.txt.bak fails because "*.txt" must match to the end of
            // the name. The expected names are in ordinal order, with upper case before lower
            // case.
            Assert.Equal(new[] { "Notes2.TXT", "app.log", "notes.txt" }, finder.Search("*.txt, *.log", dir.Path));

            ListItemStandardView view = finder.Results<ListItemStandardView>().Single(v => v.Filename == "app.log");
            Assert.Equal(3000, view.FileSize);
            Assert.Equal(dir.Path, view.Path);
            Assert.Equal("Log File", view.Type);
            Assert.Equal(new DateTime(2020, 1, 1), view.DateModified);

            finder.Check("chkIncludeSubFolders");
            // Only with subfolders turned on does sub/inner.txt join the results.
            Assert.Equal(new[] { "Notes2.TXT", "inner.txt", "notes.txt" }, finder.Search("*.txt", dir.Path));
            Assert.Equal(new[] { "notes.txt" }, finder.Search("notes.txt", dir.Path));
            // "?" stands for exactly one character. Folders are listed too, with the type "File
            // Folder".
            Assert.Equal(new[] { "docs" }, finder.Search("d?cs", dir.Path));
            Assert.Equal("File Folder", finder.Results<ListItemStandardView>()[0].Type);

            finder.Check("chkFilesOnly");
            // Files-only drops the docs folder, so the same pattern now finds nothing.
            Assert.Empty(finder.Search("docs", dir.Path));
        }

        [Fact]
        public void CaseSensitiveNamesMatchOnlyTheSameCase()
        {
            Assert.Equal(new[] { "notes.txt" }, finder.Search("NOTES.txt", dir.Path));
            finder.Check("chkCaseSensitive");
            Assert.Empty(finder.Search("NOTES.txt", dir.Path));
        }

        [Fact]
        public void DateFilterKeepsFilesDatedInTheRange()
        {
            finder.Check("chkFilesOnly");
            finder.Check("radDateAbsolute");
            // The combo index is cast from DateAttributes, so the combo's item order must follow
            // that enum.
            finder.Get<ComboBox>("cboDateAbsoluteType").SelectedIndex = (int)DateAttributes.Modified;
            finder.Get<DateTimePicker>("dtDateAbsoluteFrom").Value = new DateTime(2019, 12, 1);
            finder.Get<DateTimePicker>("dtDateAbsoluteTo").Value = new DateTime(2020, 2, 1);
            // Only app.log, dated 2020-01-01, falls between 2019-12-01 and 2020-02-01.
            Assert.Equal(new[] { "app.log" }, finder.Search("*", dir.Path));

            finder.Check("radDateRecently");
            // The "recent" option keeps the files just written and drops the 2020 file.
            Assert.DoesNotContain("app.log", finder.Search("*", dir.Path));
            Assert.Contains("notes.txt", finder.Names());
        }

        [Fact]
        public void SizeFilterKeepsFilesOfTheChosenSize()
        {
            finder.Check("chkFilesOnly");
            finder.Check("radSpecifiedSize");
            finder.Get<ComboBox>("cboSpecifiedSizeMeasurement").SelectedIndex = 0;
            finder.Text("txtSpecifiedSizeFrom", "9");
            finder.Text("txtSpecifiedSizeTo", "10");
            // With measurement index 0, the range 9 to 10 admits only the 9-byte notes.txt.bak,
            // while Notes2.TXT at 11 bytes and notes.txt at 23 fall outside.
            Assert.Equal(new[] { "notes.txt.bak" }, finder.Search("*", dir.Path));

            finder.Check("radApproxSize");
            finder.Get<ComboBox>("cboApproxSize").SelectedIndex = 1;
            finder.Get<ComboBox>("cboSpecifiedSizeMeasurement").SelectedIndex = 1;
            finder.Text("txtApproxSize", "2");
            // With these approximate-size settings, only the 3000-byte app.log qualifies.
            Assert.Equal(new[] { "app.log" }, finder.Search("*", dir.Path));

            finder.Check("radStandardSize");
            finder.Get<ComboBox>("cboStandardSize").SelectedIndex = 1;
            // None of the fixture files matches standard size index 1.
            Assert.Empty(finder.Search("*", dir.Path));

            finder.Check("radSpecifiedSize");
            finder.Check("radSpecifiedSizeBetween");
            finder.Text("txtSpecifiedSizeFrom", "");
            // A "between" range with an empty lower bound is expected to raise exactly one message
            // box, which CloseMessages dismisses and counts. After that rejected search, the
            // "opts" field is expected to be null.
            Assert.Equal(1, Finder.CloseMessages(() => finder.Search("*", dir.Path)));
            Assert.Null(finder.Get<SearchOptions>("opts"));
        }

        [Fact]
        public void ContainingTextListsFilesWithAPreview()
        {
            finder.Text("txtContainingText", "hello");
            // page.html matches because the raw file contains "hello" in a class attribute.
            // notes.txt.bak lacks the word, and inner.txt is out of reach without subfolders.
            Assert.Equal(new[] { "Notes2.TXT", "notes.txt", "page.html" }, finder.Search("*", dir.Path));
            ListItemDocumentView view = finder.Results<ListItemDocumentView>().Single(v => v.Filename == "notes.txt");
            Assert.Equal("hello world, some notes", view.Text);
            // FileSize is 23 bytes, the same as the length of the preview text.
            Assert.Equal(23, view.FileSize);

            finder.Check("chkCaseSensitive");
            finder.Text("txtContainingText", "HELLO");
            Assert.Equal(new[] { "Notes2.TXT" }, finder.Search("*", dir.Path));

            symlink("missing", dir["gone.txt"]);
            // Reading the dangling gone.txt link is expected to produce one message rather than
            // stop the search.
            Assert.Equal(1, Finder.CloseMessages(() => finder.Search("*", dir.Path)));
        }

        /// <summary>
        /// Invoking the private OK handler by reflection makes the options form build its Options
        /// without being shown. That call must come before Options is read and stored in the
        /// finder's "optsType" field.
        /// </summary>
        private void ChooseFileType(int iType, frmTextOptions frmOpts, string strText)
        {
            finder.Check("radFileTypes");
            finder.Get<ComboBox>("cboFileTypes").SelectedIndex = iType;
            frmOpts.Controls["txtText"].Text = strText;
            typeof(frmTextOptions).GetMethod("btnOk_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frmOpts, new object[] { null, EventArgs.Empty });
            finder.Set("optsType", frmOpts.Options);
        }

        [Fact]
        public void PlainTextDocumentTypeFindsText()
        {
            ChooseFileType(0, new frmTextOptions(), "again");
            // Type index 0 is plain text, and "again" occurs only in Notes2.TXT.
            Assert.Equal(new[] { "Notes2.TXT" }, finder.Search("*", dir.Path));
            Assert.Equal("HELLO again", finder.Results<ListItemDocumentView>()[0].Text);
        }

        [Fact]
        public void HTMLDocumentTypeFindsTheTextOfThePageNotItsTags()
        {
            ChooseFileType(1, new frmHTMLOptions(), "hello");
            // "hello" appears in page.html only inside a tag attribute, so an HTML search that
            // reads the page text must not match it.
            Assert.Empty(finder.Search("*", dir.Path));

            ChooseFileType(1, new frmHTMLOptions(), "words & more");
            // The "&amp;" entity is decoded to "&" before matching and in the preview, so "words &
            // more" matches.
            Assert.Equal(new[] { "page.html" }, finder.Search("*", dir.Path));
            Assert.Contains("Some page words & more", finder.Results<ListItemDocumentView>()[0].Text);
        }

        [Fact]
        public void ASearchRunsOneAtATimeAndClearStopsIt()
        {
            // 300 files give the search enough work that the second click and the clear come while
            // it may still be running. Afterwards the results must be empty and the button enabled
            // again.
            for (int i = 0; i < 300; i++)
                dir.Write("many/f" + i + ".txt", "x");
            finder.Text("txtFilename", "*");
            finder.Text("cboLocation", dir["many"]);
            Button btnSearch = finder.Get<Button>("btnSearch");
            btnSearch.PerformClick();
            btnSearch.PerformClick();
            // Click is given the handler method's name, not the control's name.
            finder.Click("btnClear_Click");
            Assert.Empty(finder.Names());
            Assert.True(btnSearch.Enabled);
        }

        [Fact]
        public void RefreshAppendAndClearWorkOnTheLastSearch()
        {
            finder.Search("*.log", dir.Path);
            dir.Write("new.log", "x");
            // Refresh reruns the last search, so a file created after that search, new.log, now
            // appears.
            finder.Click("mnuRefresh_Click");
            Assert.Equal(new[] { "app.log", "new.log" }, finder.Names());

            // Append keeps the earlier results and adds the new matches after them.
            finder.Check("chkAppendLastResult");
            finder.Search("notes.txt", dir.Path);
            Assert.Equal(new[] { "app.log", "new.log", "notes.txt" }, finder.Names());

            // A new search clears the results and the filename, and turns off append.
            finder.Click("mnuNewSearch_Click");
            Assert.Empty(finder.Names());
            Assert.Equal("", finder.Get<TextBox>("txtFilename").Text);
            Assert.False(finder.Get<CheckBox>("chkAppendLastResult").Checked);
        }

        [Fact]
        public void SearchScriptHoldsTheSearchAndItsTypeOptions()
        {
            finder.Check("chkIncludeSubFolders");
            finder.Check("radSpecifiedSize");
            finder.Text("txtSpecifiedSizeFrom", "0");
            finder.Text("txtSpecifiedSizeTo", "100");
            finder.Text("txtContainingText", "hello");
            finder.Search("*.txt, *.log", dir.Path);

            // The round trip checks that the polymorphic optsFind member comes back as its
            // concrete type, first as TextOptions and then as ImageOptions.
            XmlSerializer serializer = new XmlSerializer(typeof(SearchOptions));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, finder.Get<SearchOptions>("opts"));
            SearchOptions opts = (SearchOptions)serializer.Deserialize(new StringReader(writer.ToString()));

            Assert.Equal(new[] { "*.txt", "*.log" }, opts.strzFilenames);
            Assert.Equal(dir.Path, opts.strLocation);
            Assert.True(opts.bIncludeSubFolders);
            // The containing text "hello" is stored as the wildcard "*hello*".
            Assert.Equal("*hello*", ((TextOptions)opts.optsFind).Wildcard);

            writer = new StringWriter();
            serializer.Serialize(writer, new SearchOptions { optsFind = new ImageOptions { WidthFrom = 5, WidthTo = 6, BitDepth = -1 } });
            ImageOptions image = (ImageOptions)((SearchOptions)serializer.Deserialize(new StringReader(writer.ToString()))).optsFind;
            Assert.Equal(6, image.WidthTo);
        }

        [Fact]
        public void SearchedLocationsStayInTheLocationList()
        {
            finder.Search("*", dir.Path);
            finder.Search("*", dir["sub"]);
            // The items are compared through ToString, so each location must render as its path.
            string[] strzItems = finder.Get<ComboBoxEx>("cboLocation").Items.Cast<object>().Select(o => o.ToString()).ToArray();
            Assert.Contains(dir.Path, strzItems);
            Assert.Contains(dir["sub"], strzItems);
        }

        /// <summary>
        /// The third argument true makes the match ignore case, as the "NOTES.TXT" row shows. The
        /// whole text must match: for "abcabd" and "*ab?", the star takes "abc", "ab" matches, and
        /// "?" takes "d". "a*c" fails because the text ends in "d", and an empty text matches "*".
        /// </summary>
        [Theory]
        [InlineData("notes.txt.bak", "notes.txt", false)]
        [InlineData("notes.txt", "n?tes.txt", true)]
        [InlineData("notes.txt", "notes.txt.bak", false)]
        [InlineData("NOTES.TXT", "*.txt", true)]
        [InlineData("abcabd", "*ab?", true)]
        [InlineData("abcabd", "a*c", false)]
        [InlineData("", "*", true)]
        public void WildcardRules(string strText, string strWildcard, bool bMatch)
        {
            Assert.Equal(bMatch, StringUtils.Match(strText, strWildcard, true));
        }

        [Fact]
        public void PathAndSizeTextRules()
        {
            Assert.Equal("dir", StringUtils.GetDirRev("dir\\file.txt", 0));
            // The C# literal is the path \\server\share\a.txt, which counts as 4 segments; segment
            // 3 is "share\" with its trailing backslash.
            Assert.Equal(4u, StringUtils.GetNumSegments("\\\\server\\share\\a.txt"));
            Assert.Equal("share\\", StringUtils.GetSegment("\\\\server\\share\\a.txt", 3));
            Assert.Equal(123, StringUtils.FromByteFormat("123"));
        }
    }
}
