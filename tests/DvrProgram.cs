using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using TestByCSharp;
using Xunit;

namespace DaldaLix.Tests
{
    /// <summary>
    /// The DVR program as Program.Main starts it, on a thread of its own, in a fresh working
    /// folder. The stand-in libraries' lines on standard error go to a file that Log reads.
    /// </summary>
    public sealed class DvrProgram : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "dvr-" + Guid.NewGuid().ToString("N"));
        public readonly Form1 Form;
        private readonly Thread thread;
        private readonly int savedStderr;
        private long logRead;

        [DllImport("libc")]
        private static extern int open(string path, int flags, int mode);

        [DllImport("libc")]
        private static extern int dup(int fd);

        [DllImport("libc")]
        private static extern int dup2(int fd, int fd2);

        public DvrProgram()
        {
            Directory.CreateDirectory(this.Folder);
            Environment.CurrentDirectory = this.Folder;
            this.savedStderr = dup(2);
            // O_WRONLY | O_CREAT | O_APPEND
            dup2(open(Path.Combine(this.Folder, "stderr.txt"), 1 | 64 | 1024, 420), 2);
            this.thread = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
            this.thread.SetApartmentState(ApartmentState.STA);
            this.thread.Start();
            FieldInfo mMeForm = typeof(Form1).Assembly.GetType("TestByCSharp.Program").GetField("mMeForm");
            WaitUntil(() => mMeForm.GetValue(null) != null && ((Form)mMeForm.GetValue(null)).Visible);
            this.Form = (Form1)mMeForm.GetValue(null);
        }

        public static void WaitUntil(Func<bool> condition, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(50);
            }
        }

        public T Control<T>(string name) where T : Control
        {
            return (T)this.Form.Controls.Find(name, true)[0];
        }

        public void SetText(string name, string text)
        {
            this.Form.Invoke((Action)(() => this.Control<Control>(name).Text = text));
        }

        public string Text(string name)
        {
            return (string)this.Form.Invoke((Func<string>)(() => this.Control<Control>(name).Text));
        }

        /// <summary>
        /// Clicks the button or check box and returns the lines that the libraries wrote meanwhile.
        /// </summary>
        public string Click(string name)
        {
            this.Log();
            this.Form.Invoke((Action)(() => this.PerformClick(name)));
            return this.Log();
        }

        private void PerformClick(string name)
        {
            Control control = this.Control<Control>(name);
            if (control is CheckBox)
            {
                ((CheckBox)control).Checked = !((CheckBox)control).Checked;
            }
            else
            {
                ((Button)control).PerformClick();
            }
        }

        /// <summary>
        /// Clicks the button, waits for the message box it shows, and closes it.
        /// </summary>
        public Form ClickToMessageBox(string name)
        {
            this.Form.BeginInvoke((Action)(() => this.Control<Button>(name).PerformClick()));
            Form box = null;
            WaitUntil(() => (box = this.OpenForm(f => f != this.Form)) != null);
            this.Form.Invoke((Action)(() => box.Close()));
            return box;
        }

        private Form OpenForm(Func<Form, bool> match)
        {
            return (Form)this.Form.Invoke((Func<Form>)(() =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (match(f))
                    {
                        return f;
                    }
                }
                return null;
            }));
        }

        /// <summary>
        /// A private field of the form, such as m_CamHandle.
        /// </summary>
        public T Field<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(this.Form);
        }

        /// <summary>
        /// Connects camera slot iCh (0 to 3) with the form's fields unless it is connected, and
        /// waits for its first frame.
        /// </summary>
        public void Connect(int iCh)
        {
            if (this.Field<int[]>("m_CamHandle")[iCh] == 0)
            {
                this.Field<int[]>("m_lWidth")[iCh] = 0;
                this.Click("btnConnect" + (iCh + 1));
            }
            WaitUntil(() => this.Field<int[]>("m_lWidth")[iCh] != 0);
        }

        /// <summary>
        /// What the libraries wrote to standard error since the last call.
        /// </summary>
        public string Log()
        {
            using (FileStream log = new FileStream(Path.Combine(this.Folder, "stderr.txt"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                log.Position = this.logRead;
                string text = new StreamReader(log).ReadToEnd();
                this.logRead = log.Position;
                return text;
            }
        }

        public void Dispose()
        {
            this.Form.Invoke((Action)(() => this.Form.Close()));
            this.thread.Join();
            dup2(this.savedStderr, 2);
            Directory.Delete(this.Folder, true);
        }
    }

    [CollectionDefinition("DVR")]
    public class DvrCollection : ICollectionFixture<DvrProgram>
    {
    }
}
