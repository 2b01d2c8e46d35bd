/*
 * Test harness shared by every UI test. Each instance runs its own ServiceStandIn, writes
 * config.ini, resets the program's static state and watches for message windows; Dispose tears all
 * of that down. The static helpers find controls by name, raise protected Control handlers through
 * reflection and pump the message loop, so tests can drive WinForms without a user. Test
 * parallelization is turned off for the assembly because all tests share config.ini, the static
 * fields and Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EvleLio.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvleLio.Tests
{
    /// <summary>
    /// Starts the service stand-in on a free port, writes config.ini beside the program pointing at
    /// it, and closes every message window that opens, keeping its text.
    /// </summary>
    public class TestApp : IDisposable
    {
        /// <summary>
        /// Ends with exactly one separator, so callers can append file names directly.
        /// </summary>
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        public readonly string BaseUrl;
        public readonly List<string> Messages = new List<string>();
        private readonly ServiceStandIn service;
        /// <summary>
        /// A WinForms timer ticks on the UI thread. It only runs while that thread pumps messages,
        /// as it does inside a modal message box or during Pump.
        /// </summary>
        private readonly System.Windows.Forms.Timer messageCloser = new System.Windows.Forms.Timer { Interval = 50 };

        public TestApp(params string[] iniLines)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            service = new ServiceStandIn(File.ReadAllText(Dir + "service-data.json"));
            service.Start(port);
            BaseUrl = "http://127.0.0.1:" + port;
            // Base Url opens the API Info section and the extra lines follow it. Lines without a
            // section header of their own therefore also land in API Info, as LoggedIn relies on.
            File.WriteAllText(Dir + "config.ini", "[API Info]\nBase Url=" + BaseUrl + "\n" + string.Join("\n", iniLines) + "\n");

            // These statics would otherwise carry one test's path, token or login into the next.
            GlobalVarClass.localPath = Dir;
            GlobalVarClass.accessToken = "";
            MiniForm.spotInfo = new AgentInfo();
            CommonUtils.logLevel = 2;

            messageCloser.Tick += (sender, e) =>
            {
                // ToList copies the forms first, because closing one changes Application.OpenForms
                // during the loop.
                foreach (MessageBoxForm box in Application.OpenForms.OfType<MessageBoxForm>().ToList())
                {
                    Messages.Add(Find<Label>(box, "lbMessage").Text);
                    box.Close();
                }
            };
            messageCloser.Start();
        }

        /// <summary>
        /// The main window as Program.Main starts it.
        /// </summary>
        public MiniForm Start()
        {
            MiniForm mini = new MiniForm();
            mini.Show();
            return mini;
        }

        /// <summary>
        /// Started with Auto Login and a saved user, spot and counter.
        /// </summary>
        public static TestApp LoggedIn(string spotId = "spot-1", params string[] iniLines)
        {
            // The caller's extra lines come after the saved login, so they stay in API Info unless
            // they open a section themselves.
            return new TestApp(new[] { "Auto Login=true", "Email=staff@example.com", "Password=secret1", "Spot ID=" + spotId, "Spot Name=본점", "Server Name=1번" }.Concat(iniLines).ToArray());
        }

        public string Ini(string section, string key)
        {
            return new iniUtil(Dir + "config.ini").GetIniValue(section, key);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches every nested control; if no control has that name, indexing the empty
            // result throws.
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Raises a protected event method of a control, as a click or key press on it would.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            // Finds the method on Control by the exact argument type, so e must be the type the
            // handler takes, such as KeyEventArgs for OnKeyDown. Invoke dispatches virtually, so a
            // form's override runs.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        public static void Click(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        public static void Pump(Func<bool> until, int milliseconds = 1500)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            // Returns as soon as the condition holds or the time runs out and never fails itself;
            // the caller's next assert decides.
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            messageCloser.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            service.Stop();
        }
    }
}
