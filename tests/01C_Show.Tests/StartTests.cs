/*
 * Starts the form through RunningForm on a real or fallback port, then checks the loaded port,
 * that no dialog appeared, and that a new empty log file exists.
 */
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace _01C_Show.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartReadsTheSavedPortAndCreatesAnEmptyLog()
        {
            // A port that exists keeps Form1_Load from warning that the saved one is gone.
            string port = SerialPort.GetPortNames().FirstOrDefault() ?? "COM1";
            using (var app = new RunningForm(port))
            {
                Assert.Equal(port, Form1.DataPacket.COMNumber);
                Assert.Empty(app.Dialogs);
                Assert.Matches(@"\d{14}\.txt$", Form1.DataText.TextPathName);
                // Zero length means nothing has been written to the log yet.
                Assert.Equal(0, new FileInfo(Form1.DataText.TextPathName).Length);
                Assert.Equal(54, Form1.DataShow.Count);
                Assert.Equal("Northwind Instruments", app.Form.Text);
            }
        }
    }
}
