// Stand-in for the outside NETXP.Controls library (its combo box with auto-complete and a list of
// recent entries), which no registry here serves. Only what MyFileFinder uses, written from its
// calls: the auto-complete flags map onto the WinForms combo box's own auto-complete, the recent
// entries are the values of a registry key, and the items are drawn as their text.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace NETXP.Controls
{
    [Flags]
    public enum AutoCompleteFlags
    {
        None = 0,
        Suggest = 1,
        AutoAppend = 2,
        FileSystemDirs = 4
    }

    public enum MRUKeyHive
    {
        CurrentUser,
        LocalMachine
    }

    public class ComboBoxExItem
    {
        private string strText;

        public string Text
        {
            get { return strText; }
            set { strText = value; }
        }

        public override string ToString()
        {
            return strText;
        }
    }

    public class ComboBoxEx : ComboBox
    {
        private AutoCompleteFlags flags;
        private MRUKeyHive hive;
        private string strMRUKey;

        public AutoCompleteFlags Flags
        {
            get { return flags; }
            set
            {
                flags = value;
                bool bSuggest = (flags & AutoCompleteFlags.Suggest) != 0;
                bool bAppend = (flags & AutoCompleteFlags.AutoAppend) != 0;
                AutoCompleteMode = bSuggest && bAppend ? AutoCompleteMode.SuggestAppend
                    : bSuggest ? AutoCompleteMode.Suggest
                    : bAppend ? AutoCompleteMode.Append : AutoCompleteMode.None;
                AutoCompleteSource = (flags & AutoCompleteFlags.FileSystemDirs) != 0
                    ? AutoCompleteSource.FileSystemDirectories : AutoCompleteSource.None;
            }
        }

        public MRUKeyHive MRUHive
        {
            get { return hive; }
            set { hive = value; }
        }

        /// <summary>
        /// The registry key, under MRUHive, whose values are listed as recent entries.
        /// </summary>
        public string MRUKey
        {
            get { return strMRUKey; }
            set
            {
                strMRUKey = value;
                RegistryKey root = hive == MRUKeyHive.CurrentUser ? Registry.CurrentUser : Registry.LocalMachine;
                using (RegistryKey key = root.OpenSubKey(strMRUKey))
                {
                    if (key == null)
                        return;
                    foreach (string strName in key.GetValueNames())
                    {
                        ComboBoxExItem item = new ComboBoxExItem();
                        item.Text = Convert.ToString(key.GetValue(strName));
                        Items.Add(item);
                    }
                }
            }
        }

        private string strLastTyped = "";

        /// <summary>
        /// With AutoAppend and FileSystemDirs, the first folder whose path goes on from what was
        /// typed is appended and selected, so typing on replaces it; deleting appends nothing.
        /// (Mono's combo box has no auto-complete of its own.)
        /// </summary>
        protected override void OnTextUpdate(EventArgs e)
        {
            base.OnTextUpdate(e);
            string strTyped = Text;
            bool bGrew = strTyped.Length > strLastTyped.Length;
            strLastTyped = strTyped;
            if ((flags & (AutoCompleteFlags.AutoAppend | AutoCompleteFlags.FileSystemDirs)) != (AutoCompleteFlags.AutoAppend | AutoCompleteFlags.FileSystemDirs)
                || !bGrew || SelectionStart != strTyped.Length)
                return;
            try
            {
                string strParent = Path.GetDirectoryName(strTyped + "x");
                foreach (string strDir in Directory.GetDirectories(strParent).OrderBy(s => s, StringComparer.Ordinal))
                {
                    if (strDir.StartsWith(strTyped, StringComparison.Ordinal) && strDir.Length > strTyped.Length)
                    {
                        Text = strDir;
                        Select(strTyped.Length, strDir.Length - strTyped.Length);
                        return;
                    }
                }
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
            catch (ArgumentException) { }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                using (Brush brush = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(GetItemText(Items[e.Index]), e.Font, brush, e.Bounds);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
