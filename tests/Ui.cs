using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RenreRen;
using RenreRen.Helper;
using RenreRen.Units;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenreRen.Tests
{
    /// <summary>
    /// Runs the windows on one UI thread, presses their buttons and answers the message boxes
    /// they show. The main window is opened once and connected to the device stand-in, whose
    /// serial end is in RENREN_COM and whose Modbus TCP side is reached through Device.
    /// </summary>
    public static class Ui
    {
        public static readonly string ComPort = Environment.GetEnvironmentVariable("RENREN_COM");
        private static readonly Control marshal;
        private static FormMainPH main;
        private static ReadWriteHelper device;

        static Ui()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Control c = null;
            Thread thread = new Thread(() =>
            {
                c = new Control();
                c.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            marshal = c;
        }

        /// <summary>
        /// Runs f on the UI thread; a message box it shows is answered Yes, so that a failure does
        /// not hang the run.
        /// </summary>
        public static T Run<T>(Func<T> f)
        {
            T result = default(T);
            Press(() => result = f());
            return result;
        }

        public static void Run(Action a)
        {
            Press(a);
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Runs act on the UI thread. Meanwhile each message box is answered with answer, and each
        /// other modal dialog is handed once to onDialog, which must close it. Returns the texts of
        /// the message boxes in order.
        /// </summary>
        public static List<string> Press(Action act, DialogResult answer = DialogResult.Yes, Action<Form> onDialog = null)
        {
            return (List<string>)marshal.Invoke(new Func<List<string>>(() =>
            {
                List<string> texts = new List<string>();
                HashSet<Form> seen = new HashSet<Form>();
                Exception failure = null;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 50;
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => (f.Modal || f.GetType().Name == "MessageBoxForm") && seen.Add(f)).ToList())
                    {
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            texts.Add(Get<string>(f, "msgbox_text"));
                            f.DialogResult = answer;
                            continue;
                        }
                        // Posted, not called: a tick does not come again while its handler runs,
                        // and the dialog's own message boxes need the next ticks.
                        f.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                onDialog(f);
                            }
                            catch (Exception ex)
                            {
                                failure = failure ?? ex;
                                f.Close();
                            }
                        }));
                    }
                };
                timer.Start();
                try
                {
                    act();
                }
                finally
                {
                    timer.Dispose();
                }
                if (failure != null) throw new Exception("dialog failed", failure);
                return texts;
            }));
        }

        public static List<string> Click(object owner, string button, DialogResult answer = DialogResult.Yes)
        {
            return Press(() => Get<ButtonX>(owner, button).PerformClick(), answer);
        }

        /// <summary>
        /// The main window, shown and connected to the stand-in's serial end.
        /// </summary>
        public static FormMainPH Main
        {
            get
            {
                Run(() =>
                {
                    if (main == null)
                    {
                        main = new FormMainPH();
                        main.Show();
                    }
                });
                NetRs232 link = Get<NetRs232>(main, "netRs2321");
                if (!Run(() => link.getConnect())) Open(link);
                return main;
            }
        }

        public static List<string> Open(NetRs232 link)
        {
            Run(() => Get<ComboBoxEx>(link, "cb_port").Text = ComPort);
            return Click(link, "openBtn");
        }

        /// <summary>
        /// Reads and writes the stand-in's registers over its own Modbus TCP link.
        /// </summary>
        public static ReadWriteHelper Device
        {
            get
            {
                if (device == null)
                {
                    NetTCPClient tcp = Run(() => new NetTCPClient());
                    Press(() => tcp.openOrClose(false));
                    device = new ReadWriteHelper(null, tcp);
                }
                return device;
            }
        }

        public static ushort[] Registers(ushort start, ushort len)
        {
            return Run(() => Device.getReadValue(1, start, len, 2, 2, false, 1));
        }

        public static void SetRegisters(ushort start, params ushort[] values)
        {
            Assert.True(Run(() => Device.setWriteMoreValue(1, start, values, 2, false, 1)));
        }
    }
}
