using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Hornet.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Hornet.Tests
{
    /// <summary>
    /// Opens Form1 as `mono Hornet.exe` does, beside a player stand-in of its own on 127.0.0.1,
    /// answers each message box with Yes and each file dialog with chosenFile.
    /// </summary>
    public abstract class FormHarness : IDisposable
    {
        protected readonly string store = Path.Combine(Path.GetTempPath(), "hornet-test-" + Guid.NewGuid());
        protected readonly string address;
        protected readonly Form1 form;
        private readonly Timer answerer = new Timer();
        protected string chosenFile;

        // Application.StartupPath is the folder of the command line's first argument: under the
        // test host that is the host's, so the tests give the process Hornet.exe's, as `mono
        // Hornet.exe` does.
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        protected FormHarness()
        {
            mono_runtime_set_main_args(1, new string[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Hornet.exe") });
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            new PlayerStub(port, store);
            address = "127.0.0.1:" + port;

            answerer.Interval = 50;
            answerer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!box.Modal)
                        continue;
                    ComboBox fileName = box.Controls.OfType<ComboBox>().FirstOrDefault(c => "" == c.Text);
                    if (null != fileName)
                    {
                        fileName.Text = chosenFile;
                        box.AcceptButton.PerformClick();
                    }
                    else
                        box.DialogResult = DialogResult.Yes;
                }
            };
            answerer.Start();
            form = new Form1();
            form.Show();
        }

        public void Dispose()
        {
            answerer.Stop();
            form.Close();
        }

        protected T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected object Call(string name, params object[] args)
        {
            return typeof(Form1).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                .First(m => name == m.Name && (null == args[0] || m.GetParameters()[0].ParameterType.IsInstanceOfType(args[0])))
                .Invoke(form, args);
        }

        protected string Log
        {
            get { return Get<RichTextBox>("rtbCommunication").Text; }
        }

        // Mono keeps Windows' share modes within a process: this throws while a stream is still
        // open on path.
        protected static void AssertReleased(string path)
        {
            File.Open(path, FileMode.Open, FileAccess.Read, FileShare.None).Close();
        }

        protected void Connect(string ip)
        {
            Get<ToolStripTextBox>("txtIP").Text = ip;
            Get<ToolStripButton>("cmdPing").PerformClick();
        }
    }
}
