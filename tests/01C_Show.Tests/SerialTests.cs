/*
 * Checks the serial side of the window against a socat pty pair. It covers which port a saved
 * setting, the drop-down or typed text selects, and the start and stop commands that the open
 * button, a port change and closing send. It also covers the failures when no port is chosen or
 * the port is gone, and how each group's packets fill and colour the value boxes. Group wraps 52
 * samples in fixed references; Open and SendGroup each wait until the window has reacted, so the
 * asserts after them read settled state.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace _01C_Show.Tests
{
    public class SerialTests
    {
        /// <summary>
        /// These are the same ten bytes the instrument stub watches for.
        /// </summary>
        static readonly byte[] StartCommand = { 0x1D, 0x05, 0, 0, 0, 0, 0, 0, 0xD5, 0x9E };
        static readonly byte[] StopCommand = { 0x1D, 0x07, 0, 0, 0, 0, 0, 0, 0xF6, 0x5E };

        /// <summary>References 10.00, 10.20 (channels 1, 2) and 9.80, 10.00 (55, 56): Ulimit 13.28, Llimit 7.18.</summary>
        internal static double[] Group(Func<int, double> sample) =>
            new[] { 10.00, 10.20 }.Concat(Enumerable.Range(1, 52).Select(sample)).Concat(new[] { 9.80, 10.00 }).ToArray();

        internal static void SendGroup(RunningForm app, PtyPair pty, byte[] packets)
        {
            // t_value rises once per group handled, which is how the wait below knows the group
            // was taken in.
            ulong before = Form1.t_value;
            pty.Write(packets);
            app.WaitFor(() => Form1.t_value > before, "a group");
            // An empty Invoke returns only after the UI thread reaches it, so UI work queued
            // before it has run by the time the asserts read the boxes.
            app.Run(() => { });
        }

        internal static void Open(RunningForm app, PtyPair pty)
        {
            app.Run(app.Control<Button>("btn_Open").PerformClick);
            // 10 bytes is exactly one start command.
            WaitForBytes(app, pty, 10);
        }

        static void WaitForBytes(RunningForm app, PtyPair pty, int count) =>
            app.WaitFor(() => pty.Received.Length >= count, count + " bytes at the instrument");

        /// <summary>
        /// DataShow[0] and [1] show Ulimit and Llimit, and [2..53] show Samples 1..52.
        /// </summary>
        static string[] Boxes(RunningForm app) => app.Get(() => Form1.DataShow.Select(box => box.Text).ToArray());

        [Fact]
        public void ChoosingAPortSetsItAndTypingANameSavesIt()
        {
            using (var pty = new PtyPair())
            using (var app = new RunningForm("COM1"))
            {
                // COM1 is not among the port names, so loading shows these two messages, which
                // WaitFor closed, and leaves the port unset.
                Assert.Equal(new[] { "COM口已改变，请重新匹配并更换", "请选择端口号" }, app.Dialogs);
                Assert.False(Form1.AllFlag.SerialOpenFlag);
                var combo = app.Control<ComboBox>("cmb_COM");
                app.Run(() =>
                {
                    combo.Items.Clear();
                    // SelectedItem only takes an item already listed, so the drop-down must have
                    // refilled the emptied list with port names that include the pty link.
                    RunningForm.Raise(combo, "OnDropDown");
                    combo.SelectedItem = PtyPair.ProgramEnd;
                });
                Assert.True(Form1.AllFlag.SerialOpenFlag);
                Assert.Equal(PtyPair.ProgramEnd, app.Port.PortName);

                app.Run(() =>
                {
                    combo.Text = "/dev/ttyS9";
                    RunningForm.Raise(combo, "OnTextUpdate");
                });
                Assert.Equal("/dev/ttyS9", app.Port.PortName);
                Assert.Equal(new[] { "/dev/ttyS9" }, System.IO.File.ReadAllLines(RunningForm.SettingsFile));
            }
        }

        [Fact]
        public void OpenSendsTheStartCommandAndASecondClickSendsStopAndCloses()
        {
            using (var pty = new PtyPair())
            using (var app = new RunningForm(PtyPair.ProgramEnd))
            {
                var button = app.Control<Button>("btn_Open");
                Open(app, pty);
                Assert.Equal(StartCommand, pty.Received);
                Assert.True(app.Port.IsOpen);
                Assert.Equal("关闭串口", app.Get(() => button.Text));

                // The second click sends the stop command while the port is still open, then
                // closes it: 20 bytes in all.
                app.Run(button.PerformClick);
                WaitForBytes(app, pty, 20);
                Assert.Equal(StartCommand.Concat(StopCommand), pty.Received);
                Assert.False(app.Port.IsOpen);
                Assert.Equal("打开串口", app.Get(() => button.Text));
            }
        }

        [Fact]
        public void ChoosingAnotherPortWhileOpenSendsStopClosesAndSetsIt()
        {
            using (var pty = new PtyPair())
            using (var app = new RunningForm(PtyPair.ProgramEnd))
            {
                Open(app, pty);
                var combo = app.Control<ComboBox>("cmb_COM");
                app.Run(() =>
                {
                    // Choosing another port while one is open sends stop and closes the open port
                    // before taking the new name, which stays closed.
                    combo.Items.Add("/dev/ttyS9");
                    combo.SelectedItem = "/dev/ttyS9";
                });
                WaitForBytes(app, pty, 20);
                Assert.Equal(StartCommand.Concat(StopCommand), pty.Received);
                Assert.False(app.Port.IsOpen);
                Assert.Equal("/dev/ttyS9", app.Port.PortName);
                Assert.Equal("打开串口", app.Get(() => app.Control<Button>("btn_Open").Text));
            }
        }

        [Fact]
        public void OpeningAPortThatIsGoneShowsTheFailureAndLeavesTheButtonToOpen()
        {
            RunningForm app;
            // The pair exists while the window loads, so the saved /dev/ttyUSB0 is found; leaving
            // this block kills socat and removes the link before the click.
            using (new PtyPair())
                app = new RunningForm(PtyPair.ProgramEnd);
            using (app)
            {
                Assert.True(Form1.AllFlag.SerialOpenFlag);
                var button = app.Control<Button>("btn_Open");
                // BeginInvoke, not Run: the click shows a modal box, Invoke would wait for it, and
                // only WaitFor on this thread closes such boxes.
                app.Form.BeginInvoke((Action)button.PerformClick);
                app.WaitFor(() => app.Dialogs.Count > 0, "the error");
                Assert.Equal(new[] { "Open The Serial Port Failed" }, app.Dialogs);
                Assert.Equal("打开串口", app.Get(() => button.Text));
                Assert.False(Form1.AllFlag.SystemStartFlag);
            }
        }

        [Fact]
        public void WithNoPortChosenOpenFailsAndSendsNothing()
        {
            using (var pty = new PtyPair())
            using (var app = new RunningForm("COM1"))
            {
                Assert.False(Form1.AllFlag.SerialOpenFlag);
                // Drops the two load messages so only the click's error is counted.
                app.Dialogs.Clear();
                app.Form.BeginInvoke((Action)app.Control<Button>("btn_Open").PerformClick);
                app.WaitFor(() => app.Dialogs.Count > 0, "the error");
                Assert.Equal(new[] { "Open The Serial Port Failed" }, app.Dialogs);
                // Gives any stray write half a second to reach the pty before checking that none
                // came.
                Thread.Sleep(500);
                Assert.Empty(pty.Received);
                Assert.False(app.Port.IsOpen);
            }
        }

        [Fact]
        public void AGroupFillsTheBoxes()
        {
            using (var pty = new PtyPair())
            using (var app = new RunningForm(PtyPair.ProgramEnd))
            {
                Open(app, pty);
                SendGroup(app, pty, Instrument.Instrument.Group(Group(k => 8 + k * 0.08)));
                string[] expected = new[] { "13.28", "7.18" }
                    .Concat(Enumerable.Range(1, 52).Select(k => ((800 + 8 * k) / 100.0).ToString("f2"))).ToArray();
                Assert.Equal(expected, Boxes(app));
            }
        }

        [Fact]
        public void NoiseBeforeAHeaderIsSkippedAndAPacketWithAWrongCrcIsDropped()
        {
            using (var pty = new PtyPair())
            using (var app = new RunningForm(PtyPair.ProgramEnd))
            {
                Open(app, pty);
                // Noise before the first header does not stop the group after it from being
                // parsed.
                pty.Write(new byte[] { 0x00, 0x42, 0xFF });
                SendGroup(app, pty, Instrument.Instrument.Group(Group(k => 10)));
                Assert.Equal(new[] { "13.28", "7.18", "10.00", "10.00" }, Boxes(app).Take(4));

                // Sample1 (channel 3, the third packet) and Sample2 both change to 11.00, but
                // Sample1's packet carries a wrong CRC.
                byte[] packets = Instrument.Instrument.Group(Group(k => k <= 2 ? 11 : 10));
                // Packet 2 spans bytes 20..29, so byte 29 is its CRC high byte.
                packets[2 * 10 + 9] ^= 0xFF;
                SendGroup(app, pty, packets);
                // Sample1 keeps 10.00 from the earlier group because its packet was dropped, yet
                // SendGroup saw t_value rise, so the group still counted.
                Assert.Equal(new[] { "10.00", "11.00", "10.00" }, Boxes(app).Skip(2).Take(3));
            }
        }

        [Fact]
        public void AfterMoreThan30GroupsAChannelOutsideTheLimitsIsRedAndTheOthersGreen()
        {
            using (var pty = new PtyPair())
            using (var app = new RunningForm(PtyPair.ProgramEnd))
            {
                Open(app, pty);
                // Sample5 reads 20.00, above Ulimit 13.28; every other sample reads 10.00.
                byte[] packets = Instrument.Instrument.Group(Group(k => k == 5 ? 20 : 10));
                // After these 30 groups no box has turned red or green; colours appear only from
                // the 31st group.
                for (int i = 0; i < 30; i++)
                    SendGroup(app, pty, packets);
                Color[] colours = app.Get(() => Form1.DataShow.Select(box => box.BackColor).ToArray());
                Assert.DoesNotContain(Color.Green, colours);
                Assert.DoesNotContain(Color.Red, colours);

                SendGroup(app, pty, packets);
                colours = app.Get(() => Form1.DataShow.Select(box => box.BackColor).ToArray());
                // Index 6 is Sample5, since samples start at index 2 after the two limit boxes.
                Assert.Equal(Color.Red, colours[2 + 4]);
                Assert.All(colours.Skip(2).Where((c, k) => k != 4), c => Assert.Equal(Color.Green, c));
            }
        }

        [Fact]
        public void ClosingTheWindowWithThePortOpenSendsTheStopCommand()
        {
            using (var pty = new PtyPair())
            {
                var app = new RunningForm(PtyPair.ProgramEnd);
                Open(app, pty);
                // Dispose closes the window, and the stop command goes out as it closes.
                app.Dispose();
                WaitForBytes(app, pty, 20);
                Assert.Equal(StartCommand.Concat(StopCommand), pty.Received);
            }
        }
    }
}
