using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MyFileFinder.Net;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyFileFinder.Tests
{
    /// <summary>
    /// Drives the program's main form as a user does: fills its controls, runs the handlers of its
    /// buttons and menu items, and waits for the search to end.
    /// </summary>
    class Finder : IDisposable
    {
        public readonly frmMain Form = new frmMain();

        public Finder()
        {
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string strName)
        {
            return (T)typeof(frmMain).GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Set(string strName, object value)
        {
            typeof(frmMain).GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, value);
        }

        public void Check(string strName, bool bChecked = true)
        {
            Control crl = Get<Control>(strName);
            if (crl is RadioButton)
                ((RadioButton)crl).Checked = bChecked;
            else
                ((CheckBox)crl).Checked = bChecked;
        }

        public void Text(string strName, string strText)
        {
            Get<Control>(strName).Text = strText;
        }

        /// <summary>
        /// Runs an event handler of the form, such as btnSearch_Click, and waits for the search.
        /// </summary>
        public void Click(string strHandler)
        {
            typeof(frmMain).GetMethod(strHandler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { Form, EventArgs.Empty });
            BackgroundWorker wrk = Get<BackgroundWorker>("wrkSearch");
            while (wrk.IsBusy)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Application.DoEvents();
        }

        public ListViewEx List
        {
            get { return Get<ListViewEx>("lstResults"); }
        }

        public T[] Results<T>()
        {
            return List.Items.Cast<T>().ToArray();
        }

        /// <summary>
        /// The names listed, sorted.
        /// </summary>
        public string[] Names()
        {
            return Results<ListItemFileView>().Select(v => v.Filename).OrderBy(s => s, StringComparer.Ordinal).ToArray();
        }

        public string[] Search(string strNames, string strLocation)
        {
            Text("txtFilename", strNames);
            Text("cboLocation", strLocation);
            Click("btnSearch_Click");
            return Names();
        }

        /// <summary>
        /// Runs the action, closing each message box that it shows, and gives how many there were.
        /// </summary>
        public static int CloseMessages(Action act)
        {
            int iCount = 0;
            System.Windows.Forms.Timer tmr = new System.Windows.Forms.Timer { Interval = 50 };
            tmr.Tick += (s, e) =>
            {
                foreach (Form frm in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    frm.Close();
                    iCount++;
                }
            };
            tmr.Start();
            try { act(); }
            finally { tmr.Dispose(); }
            return iCount;
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }

    /// <summary>
    /// A new folder under the temp folder, deleted with all it holds at the end.
    /// </summary>
    class TempDir : IDisposable
    {
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "mff" + Guid.NewGuid().ToString("N"));

        public TempDir()
        {
            Directory.CreateDirectory(Path);
        }

        public string this[string strName]
        {
            get { return System.IO.Path.Combine(Path, strName); }
        }

        public string Write(string strName, string strText)
        {
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(this[strName]));
            File.WriteAllText(this[strName], strText);
            return this[strName];
        }

        public string Write(string strName, byte[] data)
        {
            File.WriteAllBytes(this[strName], data);
            return this[strName];
        }

        public void Dispose()
        {
            if (Directory.Exists(Path))
                Directory.Delete(Path, true);
        }
    }
}
