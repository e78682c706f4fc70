// Stand-in for the serial receive notification: Mono's SerialPort never raises DataReceived. This
// launcher runs the program's own Program.Main and, while it runs, raises DataReceived (through
// Mono's internal SerialPort.OnDataReceived) on each open SerialPort of the open forms whenever
// bytes wait. The form's own handler does all the reading. StartupPath is this exe's folder, so
// the build copies ModifyValue/ there; stubs/start.sh starts it.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Launcher
{
    public static class DataReceivedPump
    {
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly MethodInfo OnDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", Hidden, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        static readonly ConstructorInfo NewEventArgs = typeof(SerialDataReceivedEventArgs).GetConstructor(Hidden, null, new[] { typeof(SerialData) }, null);

        /// <summary>Starts the background thread that raises DataReceived.</summary>
        public static void Start()
        {
            new Thread(Run) { IsBackground = true, Name = "DataReceived" }.Start();
        }

        static void Run()
        {
            while (true)
            {
                foreach (SerialPort port in OpenPorts())
                {
                    try
                    {
                        if (port.BytesToRead > 0)
                            OnDataReceived.Invoke(port, new[] { NewEventArgs.Invoke(new object[] { SerialData.Chars }) });
                    }
                    catch (InvalidOperationException)
                    {
                        // The window closed the port since it was listed.
                    }
                }
                Thread.Sleep(10);
            }
        }

        static List<SerialPort> OpenPorts()
        {
            try
            {
                return Application.OpenForms.Cast<Form>().ToList()
                    .SelectMany(form => form.GetType().GetFields(Hidden)
                        .Where(field => field.FieldType == typeof(SerialPort))
                        .Select(field => (SerialPort)field.GetValue(form)))
                    .Where(port => port != null && port.IsOpen).ToList();
            }
            catch (InvalidOperationException)
            {
                // A form opened or closed while the list was read; the next round reads it again.
                return new List<SerialPort>();
            }
        }
    }

    static class Program
    {
        [STAThread]
        static void Main()
        {
            DataReceivedPump.Start();
            typeof(_01C_Show.Form1).Assembly.EntryPoint.Invoke(null, null);
        }
    }
}
