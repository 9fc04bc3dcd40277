using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DL300ADemoCSharp;

// One simulated reader set is shared by the whole process, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace HFReaderDemoCSharp.Tests
{
    /// <summary>
    /// Drives the main window as a user does: shows it, fills its controls, presses its buttons and
    /// answers the dialogs that they open. Disposing it closes the ports it opened and the window.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        public readonly MainFrmHFReader Form;

        /// <summary>
        /// field: the lines of a field file for the simulated readers; null keeps stubs/reader.txt.
        /// </summary>
        public Ui(string field = null)
        {
            string path = null;
            if (field != null)
            {
                path = Path.GetTempFileName();
                File.WriteAllText(path, field);
            }
            Environment.SetEnvironmentVariable("HFREADER_FIELD", path);
            Form = new MainFrmHFReader();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name) where T : class
        {
            return (T)typeof(MainFrmHFReader).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public Control this[string name]
        {
            get { return Get<Control>(name); }
        }

        public string Status
        {
            get { return Get<StatusBar>("HFReaderStatusBar").Panels[0].Text; }
        }

        /// <summary>
        /// Shows a tab page of either tab control.
        /// </summary>
        public void Tab(string page)
        {
            TabPage p = Get<TabPage>(page);
            ((TabControl)p.Parent).SelectedTab = p;
            Application.DoEvents();
        }

        public void Type(string box, string text)
        {
            this[box].Text = text;
        }

        /// <summary>
        /// Picks a combo box entry by its text.
        /// </summary>
        public void Pick(string combo, string item)
        {
            ComboBox c = Get<ComboBox>(combo);
            c.SelectedIndex = c.Items.IndexOf(item);
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Presses the button and lets act handle the first modal window it opens. Returns whether one opened.
        /// </summary>
        public bool Click(string button, Action<Form> act)
        {
            bool shown = false;
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f.Modal);
                if (dialog != null)
                {
                    t.Stop();
                    shown = true;
                    act(dialog);
                }
            };
            t.Start();
            Click(button);
            t.Stop();
            t.Dispose();
            return shown;
        }

        /// <summary>
        /// Presses the button, then the answer button of the message box it shows. Returns the
        /// message, or null when no message box showed.
        /// </summary>
        public string ClickAnswering(string button, string answer = "OK")
        {
            string message = null;
            Click(button, box =>
            {
                message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Controls.OfType<Button>().First(b => b.Text == answer).PerformClick();
            });
            return message;
        }

        /// <summary>
        /// Opens a port ("AUTO" or "COMn") with the reader address typed in tbReaderAddr.
        /// </summary>
        public string Open(string port = "COM3", string addr = "00")
        {
            Tab("tabPage1");
            Type("tbReaderAddr", addr);
            Pick("cbComPortList", port);
            return ClickAnswering("btnOpenComPort");
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
            {
                Tab("tabPage1");
                while (Get<ComboBox>("cbAlreadyOpenedPortList").Items.Count > 0)
                    Click("btnCloseComPort");
                Form.Close();
            }
            Environment.SetEnvironmentVariable("HFREADER_FIELD", null);
        }
    }
}
