using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FrontDesk;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace frmClient.Tests
{
    /// <summary>
    /// Each test gets a new front desk on ports of its own, a ClientConfig.ini beside the program
    /// that points at it, and the program's shared state as it is at start.
    /// </summary>
    public abstract class Desk : IDisposable
    {
        protected const int SocketPort = 18885, WebPort = 18886;
        protected static readonly string Ini = Path.Combine(Application.StartupPath, "ClientConfig.ini");
        protected readonly FrontDeskServer Server = new FrontDeskServer(SocketPort, WebPort, null);
        /// <summary>
        /// Caption and texts of each modal box that Answer closed.
        /// </summary>
        protected readonly List<string> Seen = new List<string>();
        private readonly List<string> copied = new List<string>();
        private readonly System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 };

        protected Desk()
        {
            foreach (FieldInfo field in typeof(Program).GetFields(BindingFlags.Static | BindingFlags.Public))
                field.SetValue(null, field.FieldType == typeof(int) ? (object)0 : null);
            typeof(Program).TypeInitializer.Invoke(null, null);
            Form1.intFuntionFormShow = Form1.intRoomRef = Form1.intSpsm = 0;
            Form1.FForm = null;
            Form1.SpOrder.Clear();
            Form1.SpOrderShop.Clear();
            functionForm.close = false;
            Reperteoty.ClearListBox();
            // The shop reads its buttons' pictures from Application.StartupPath, the test host's
            // folder here: they are copied there for the test.
            foreach (string name in new[] { "平铺hover.png", "平铺原始.png", "列表hover.png", "列表原始.png" })
            {
                string path = Path.Combine(Application.StartupPath, name);
                if (!File.Exists(path))
                {
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), path);
                    copied.Add(path);
                }
            }
            Server.Start();
            Config();
        }

        public void Dispose()
        {
            answer.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Server.Stop();
            // Lets the receive thread of the closed link end before the next test.
            Pump(300);
            File.Delete(Ini);
            copied.ForEach(File.Delete);
        }

        /// <summary>
        /// Writes ClientConfig.ini: the front desk at 127.0.0.1 and superP "admin", then keys.
        /// </summary>
        protected static void Config(params string[] keys)
        {
            File.WriteAllLines(Ini, new[] { "[SYSTEM]", "Point=" + SocketPort, "WebPoint=" + WebPort, "IP=127.0.0.1", "superP=admin" }.Concat(keys));
        }

        /// <summary>
        /// The main window, shown: its Load links it to the front desk.
        /// </summary>
        protected Form1 Start()
        {
            Form1 main = new Form1();
            main.Show();
            return main;
        }

        /// <summary>
        /// Sends one frame to the client, once the front desk has taken its link.
        /// </summary>
        protected void Push(byte tag, string text)
        {
            Until(() => Server.ClientCount > 0);
            Server.Send(tag, text);
        }

        /// <summary>
        /// Sends one frame and waits until the client has acted on it.
        /// </summary>
        protected void Send(byte tag, string text, Func<bool> done)
        {
            Push(tag, text);
            Until(done);
        }

        /// <summary>
        /// The text of the next frame with this tag that the front desk got, the program's
        /// messages pumped meanwhile.
        /// </summary>
        protected string Frame(byte tag)
        {
            string text = null;
            Until(() => (text = Server.WaitFrame(tag, 10)) != null);
            return text;
        }

        protected static void Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(15);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Pump(20);
            }
        }

        protected static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        /// <summary>
        /// From now on, each modal box (MessageBox, ExitSYS) is closed with result.
        /// </summary>
        protected void Answer(DialogResult result)
        {
            answer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (box != null)
                {
                    Seen.Add(box.Text + "|" + string.Join("|", box.Controls.Cast<Control>().Select(c => c.Text)));
                    box.DialogResult = result;
                }
            };
            answer.Start();
        }

        protected static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// A mouse press or click (method "OnMouseDown" or "OnMouseClick") at x, y on the control.
        /// </summary>
        protected static void Mouse(Control control, string method, int x, int y)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }
    }
}
