using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace _01C_Show.Tests
{
    /// <summary>
    /// Runs the program's own Program.Main on a UI thread of its own and hands the Form1 it shows
    /// to a test. Message boxes that pop up are closed and their texts kept in Dialogs.
    /// </summary>
    sealed class RunningForm : IDisposable
    {
        public Form1 Form;
        public readonly List<string> Dialogs = new List<string>();
        readonly Thread ui;
        readonly HashSet<Form> closedBoxes = new HashSet<Form>();

        static RunningForm()
        {
            // DataReceived is raised as the launcher raises it.
            Launcher.DataReceivedPump.Start();
        }

        public RunningForm(string savedPort)
        {
            ResetStatics();
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "ModifyValue"));
            File.WriteAllLines(SettingsFile, new[] { savedPort });
            string logDir = Path.Combine(Path.GetTempPath(), "01C_Show.Tests");
            Directory.CreateDirectory(logDir);
            Directory.SetCurrentDirectory(logDir);
            ui = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null)) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Form1_Load sets the log's path last, so a path means the load has run through.
            WaitFor(() => Form1.DataText.TextPathName != "", "Form1_Load");
            Form = Application.OpenForms.OfType<Form1>().Single();
            Run(() => { });
        }

        public static string SettingsFile => Path.Combine(Application.StartupPath, "ModifyValue", "ModifyValue.txt");

        public T Control<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

        public SerialPort Port => (SerialPort)typeof(Form1).GetField("serialPort1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        public void Run(Action action) => Form.Invoke(action);

        public T Get<T>(Func<T> read) => (T)Form.Invoke(read);

        /// <summary>Raises a control's event as a user's action would, through its protected On... method.</summary>
        public static void Raise(Control control, string onEvent) =>
            control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null).Invoke(control, new object[] { EventArgs.Empty });

        /// <summary>Waits until the condition holds, closing every message box meanwhile.</summary>
        public void WaitFor(Func<bool> condition, string what, int milliseconds = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                foreach (Form box in OpenForms().Where(f => !(f is Form1) && closedBoxes.Add(f)))
                {
                    string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box);
                    Dialogs.Add(text ?? box.Text);
                    box.Invoke((Action)box.Close);
                }
                if (DateTime.Now > end)
                    throw new TimeoutException("waiting for " + what);
                Thread.Sleep(20);
            }
        }

        static List<Form> OpenForms()
        {
            try
            {
                return Application.OpenForms.Cast<Form>().ToList();
            }
            catch (InvalidOperationException)
            {
                // The UI thread opened or closed a form meanwhile; the next round reads the list again.
                return new List<Form>();
            }
        }

        public void Dispose()
        {
            if (ui.IsAlive)
            {
                Form.BeginInvoke((Action)(() => Form.Close()));
                WaitFor(() => !ui.IsAlive, "the window to close");
            }
        }

        /// <summary>Form1 keeps its state in statics; a new window in the same process starts them anew.</summary>
        static void ResetStatics()
        {
            Form1.DataShow.Clear();
            Form1.Dustlist_SM01A_P1.Clear();
            Form1.XnList.Clear();
            Form1.t_value = 0;
            Form1.DataText.TextPathName = "";
            Form1.AllFlag.SerialOpenFlag = Form1.AllFlag.SystemStartFlag = Form1.AllFlag.NiHe = false;
            Form1.AllFlag.DuoXiangShi = Form1.AllFlag.DuoXiangShiChanged = false;
            Form1.Curve.DustMax = 25;
            Form1.Curve.DustMin = 0;
            Array.Clear((ulong[])typeof(Form1).GetField("SampleHGNum", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null), 0, Form1.DataPacket.Channel_Nums);
        }
    }
}
