/*
 * Tests the result list and the forms that act on files. Items are selected with plain, Ctrl and
 * Shift clicks and through the Edit menu commands. The copy, move, delete and properties forms are
 * then run on paths built the way the selection gives them. Each test gets its own temp folder
 * with three files at the top, plus e.txt in d and g.txt in d/f, and a Finder driving a fresh main
 * form.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MyFileFinder.Net;
using Xunit;

namespace MyFileFinder.Tests
{
    public class ResultTests : IDisposable
    {
        private readonly TempDir dir = new TempDir();
        private readonly Finder finder = new Finder();

        public ResultTests()
        {
            // b.log holds 6 bytes, and d holds 8 bytes in two files and one folder; the properties
            // test expects these figures.
            dir.Write("a.txt", "alpha");
            dir.Write("b.log", "bravo!");
            dir.Write("c.txt", "charlie");
            dir.Write(@"d/e.txt", "echo");
            dir.Write(@"d/f/g.txt", "golf");
        }

        public void Dispose()
        {
            finder.Dispose();
            dir.Dispose();
        }

        private void Invoke(object target, string strMethod, params object[] args)
        {
            // GetMethod finds private instance methods too. Any exception the method throws comes
            // back wrapped in a TargetInvocationException.
            target.GetType().GetMethod(strMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>
        /// A click on the item's first label, with Ctrl or Shift held (or neither).
        /// </summary>
        private void ClickItem(int iIndex, Keys keys = Keys.None)
        {
            Control item = finder.List.Items[iIndex];
            // The key-down before the click and the key-up after it frame the click the way a held
            // key would, so the list sees the modifier during that click only.
            Invoke(finder.List, "ListViewEx_KeyDown", item, new KeyEventArgs(keys));
            finder.List.CustomMouseClick(item.Controls[0], new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            Invoke(finder.List, "ListViewEx_KeyUp", item, new KeyEventArgs(Keys.None));
        }

        private int[] Selected()
        {
            return Enumerable.Range(0, finder.List.Items.Count).Where(i => ((ListItemEx)finder.List.Items[i]).Selected).ToArray();
        }

        /// <summary>
        /// Searches, selects all, and gives the selection's paths as frmMain's handlers build them.
        /// </summary>
        private StringCollection SearchAndSelectAll(string strNames)
        {
            finder.Search(strNames, dir.Path);
            finder.Click("mnuSelectAll_Click");
            StringCollection col = new StringCollection();
            col.AddRange(finder.List.SelectedItems.Cast<ListItemFileView>().Select(v => v.Path + "\\" + v.Filename).ToArray());
            return col;
        }

        private static void WaitClosed(Form frm)
        {
            // The form is shown modeless and messages are pumped until it hides itself. A form
            // that never hides keeps this loop running.
            frm.Show();
            while (frm.Visible)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        [Fact]
        public void ClicksAndEditMenuSelectItems()
        {
            finder.Check("chkFilesOnly");
            finder.Check("chkIncludeSubFolders");
            // With files only and subfolders checked, all five files are listed and the folders d
            // and d/f are not.
            Assert.Equal(5, finder.Search("*.txt, *.log", dir.Path).Length);

            ClickItem(0);
            Assert.Equal(new[] { 0 }, Selected());
            // Trace: a plain click selects {0}, and a Ctrl-click adds 2 to give {0, 2}.
            ClickItem(2, Keys.Control);
            Assert.Equal(new[] { 0, 2 }, Selected());
            ClickItem(1);
            // A plain click on 1 replaces the selection, and Shift on 3 extends it from 1 to give
            // {1, 2, 3}. A Ctrl-click on 2 then takes 2 out again.
            ClickItem(3, Keys.Shift);
            Assert.Equal(new[] { 1, 2, 3 }, Selected());
            ClickItem(2, Keys.Control);
            Assert.Equal(new[] { 1, 3 }, Selected());

            finder.Click("mnuInvertSelection_Click");
            // Inverting {1, 3} over five items gives {0, 2, 4}.
            Assert.Equal(new[] { 0, 2, 4 }, Selected());
            finder.Click("selectNoneToolStripMenuItem_Click");
            Assert.Empty(Selected());
            finder.Click("mnuEdit_DropDownOpening");
            // Opening the Edit menu with nothing selected disables Copy to Folder.
            Assert.False(finder.Get<ToolStripMenuItem>("mnuCopyToFolder").Enabled);

            frmSelectFilter frmFilter = (frmSelectFilter)typeof(ListViewEx).GetField("frmFilterSelection", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(finder.List);
            // When the filter dialog appears, this fills in "*.LOG" and sets DialogResult, which
            // closes the dialog. Matching b.log with this pattern shows the filter ignores case.
            frmFilter.Shown += (s, e) => { frmFilter.Controls["txtFilter"].Text = "*.LOG"; frmFilter.DialogResult = DialogResult.OK; };
            finder.Click("mnuSelectFilter_Click");
            Assert.Equal(new[] { "b.log" }, finder.List.SelectedItems.Cast<ListItemFileView>().Select(v => v.Filename));
            finder.Click("mnuEdit_DropDownOpening");
            Assert.True(finder.Get<ToolStripMenuItem>("mnuMoveToFolder").Enabled);

            Control crlOld = finder.List.Items[0];
            finder.Text("txtContainingText", "o");
            // Only bravo!, echo and golf contain "o", so three files are listed.
            finder.Search("*", dir.Path);
            // A new search disposes the item controls of the previous results.
            Assert.True(crlOld.IsDisposed);
            finder.Click("mnuSelectAll_Click");
            Assert.Equal(new[] { 0, 1, 2 }, Selected());

            // After the first item is removed, a Shift-click must still extend from the new first
            // item, giving {0, 1}.
            finder.List.RemoveAt(0);
            ClickItem(0);
            ClickItem(1, Keys.Shift);
            Assert.Equal(new[] { 0, 1 }, Selected());
        }

        [Fact]
        public void CopyAndMoveToFolderTakeFilesAndFolders()
        {
            // The patterns match the file a.txt and the folder d.
            StringCollection col = SearchAndSelectAll("a.txt, d");
            Assert.Equal(2, col.Count);

            string strCopy = Directory.CreateDirectory(dir["copy"]).FullName;
            // false copies. The folder d goes over with its subfolders, and the originals stay
            // where they were.
            WaitClosed(new frmCopyFiles(col, strCopy, false));
            Assert.Equal("alpha", File.ReadAllText(Path.Combine(strCopy, "a.txt")));
            Assert.Equal("golf", File.ReadAllText(Path.Combine(strCopy, "d", "f", "g.txt")));
            Assert.True(File.Exists(dir["a.txt"]) && File.Exists(dir[@"d/f/g.txt"]));

            string strMove = Directory.CreateDirectory(dir["move"]).FullName;
            // The same paths are moved this time, so a.txt and d leave the source folder.
            WaitClosed(new frmCopyFiles(col, strMove, true));
            Assert.Equal("echo", File.ReadAllText(Path.Combine(strMove, "d", "e.txt")));
            Assert.True(File.Exists(Path.Combine(strMove, "a.txt")));
            Assert.False(File.Exists(dir["a.txt"]) || Directory.Exists(dir["d"]));
        }

        [Fact]
        public void DeleteRemovesFilesAndFolders()
        {
            StringCollection col = SearchAndSelectAll("c.txt, d");

            WaitClosed(new frmDeleteDirectory(col));
            Assert.False(File.Exists(dir["c.txt"]) || Directory.Exists(dir["d"]));
            // Only the selected file and folder are deleted; a.txt is kept.
            Assert.True(File.Exists(dir["a.txt"]));
        }

        [Fact]
        public void PropertiesShowFileAndFolderFigures()
        {
            using (frmFileProperties frm = new frmFileProperties(dir["b.log"]))
            {
                Assert.Equal("b.log", frm.Controls["lblName"].Text);
                Assert.Equal("Log File", frm.Controls["lblType"].Text);
                // "bravo!" is 6 bytes long.
                Assert.Equal("6 Bytes (6 bytes)", frm.Controls["lblSize"].Text);
                Assert.Equal(dir.Path, frm.Controls["lblLocation"].Text);
            }
            using (frmFolderProperties frm = new frmFolderProperties(dir["d"]))
            {
                // e.txt and g.txt, 4 bytes each, give 8 bytes. The count goes into d/f, so it
                // finds 2 files and the folder f.
                Assert.Equal("8 Bytes (8 bytes)", frm.Controls["lblSize"].Text);
                Assert.Equal("2 Files, 1 Folders", frm.Controls["lblContains"].Text);
            }
        }
    }
}
