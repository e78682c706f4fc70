/*
 * Drives the running window through a socat pty pair, sending groups packed by the instrument
 * stub, and checks what the groups leave behind. That is one line appended to the log per group,
 * the cubic fit per channel once enough groups have come, and the axis bounds the start and end
 * boxes keep when they lose focus. The polynomial fit is also called directly on a fresh Form1
 * without any port. Each test that runs the window builds its own pty pair and RunningForm, so the
 * statics start anew.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace _01C_Show.Tests
{
    public class PlotAndLogTests
    {
        [Fact]
        public void EachGroupAppendsOneLineToTheLog()
        {
            using (var pty = new PtyPair())
            using (var app = new RunningForm(PtyPair.ProgramEnd))
            {
                SerialTests.Open(app, pty);
                // Samples 1..52 read 8 + 0.08 k, so channel 3 (Sample1) carries 8.08 and channel
                // 54 carries 12.16.
                byte[] packets = Instrument.Instrument.Group(SerialTests.Group(k => 8 + k * 0.08));
                SerialTests.SendGroup(app, pty, packets);
                SerialTests.SendGroup(app, pty, packets);
                // The log names the samples CH1..CH52, not device channels 3..54; (800 + 8 k) /
                // 100 gives the same value, e.g. k = 1 gives CH1:8.08.
                string channels = string.Concat(Enumerable.Range(1, 52).Select(k => $"CH{k}:{(800 + 8 * k) / 100.0:f2};"));
                // Each line holds the two limits, the 52 samples and t_value, which reads 1 after
                // the first group and 2 after the second.
                Assert.Equal(new[] { 1, 2 }.Select(t => "Ulimit:13.28;Llimit:7.18;" + channels + "t_value:" + t),
                    File.ReadAllLines(Form1.DataText.TextPathName));
            }
        }

        [Fact]
        public void MultiLineFindsTheCubicThroughPointsThatIncludeXZero()
        {
            double[] x = { 0, 1, 2, 3, 4, 5, 6 };
            double[] y = x.Select(v => 2 - 1.5 * v + 0.25 * v * v + 0.1 * v * v * v).ToArray();
            using (var form = new Form1())
            {
                // The coefficients come back from the constant term up, so y = 2 − 1.5x + 0.25x² +
                // 0.1x³ gives {2, −1.5, 0.25, 0.1}; at x = 2, y = 0.8.
                double[] coefficients = form.MultiLine(x, y, x.Length, 3);
                Assert.Equal(new[] { 2, -1.5, 0.25, 0.1 }, coefficients, new Tolerance(1e-9));
            }
        }

        [Fact]
        public void WithTheFitOnEachChannelGetsItsCubicAfter20Groups()
        {
            using (var pty = new PtyPair())
            using (var app = new RunningForm(PtyPair.ProgramEnd))
            {
                SerialTests.Open(app, pty);
                app.Run(app.Control<Button>("button_nihe").PerformClick);
                // Group t (x = t) gives every sample 8 + 0.25 t.
                for (int t = 0; t <= 20; t++)
                {
                    // This is checked before each send, so after 20 groups (t = 0..19) no channel
                    // has coefficients yet, and they appear only after the 21st.
                    Assert.All(Form1.XnList, coefficients => Assert.Empty(coefficients));
                    SerialTests.SendGroup(app, pty, Instrument.Instrument.Group(SerialTests.Group(k => 8 + 0.25 * t)));
                }
                Assert.All(Form1.XnList.Skip(2).Take(52), coefficients => Assert.Equal(new[] { 8, 0.25, 0, 0 }, coefficients, new Tolerance(1e-6)));
                Assert.True(Form1.AllFlag.DuoXiangShi);
            }
        }

        [Fact]
        public void LeavingTheAxisBoxesKeepsTheStartAtLeast0AndTheEndAbove50()
        {
            using (var pty = new PtyPair())
            using (var app = new RunningForm(PtyPair.ProgramEnd))
            {
                var start = app.Control<TextBox>("txt_OrdStart");
                var end = app.Control<TextBox>("txt_OrdEnd");
                // A start below 0 is put back to 0, in both the box and Curve.DustMin, when the
                // box loses focus.
                app.Run(() => { start.Text = "-5"; RunningForm.Raise(start, "OnLeave"); });
                Assert.Equal("0", app.Get(() => start.Text));
                Assert.Equal(0, Form1.Curve.DustMin);
                // An end below 50 is raised to 50, while 200 is kept as typed.
                app.Run(() => { end.Text = "30"; RunningForm.Raise(end, "OnLeave"); });
                Assert.Equal("50", app.Get(() => end.Text));
                Assert.Equal(50, Form1.Curve.DustMax);
                app.Run(() => { end.Text = "200"; RunningForm.Raise(end, "OnLeave"); });
                Assert.Equal(200, Form1.Curve.DustMax);
                // Text that is not a number, or an empty box, falls back to 0 for the start and 50
                // for the end.
                app.Run(() => { start.Text = "x"; RunningForm.Raise(start, "OnLeave"); end.Text = ""; RunningForm.Raise(end, "OnLeave"); });
                Assert.Equal(new[] { "0", "50" }, app.Get(() => new[] { start.Text, end.Text }));
                Assert.Equal(new[] { 0, 50 }, new[] { Form1.Curve.DustMin, Form1.Curve.DustMax });

                // A group redraws the labels as the boxes drew them: 50 down to 6.
                app.Run(() => { start.Text = "6"; RunningForm.Raise(start, "OnLeave"); });
                byte[] labels = Labels(app);
                SerialTests.Open(app, pty);
                SerialTests.SendGroup(app, pty, Instrument.Instrument.Group(SerialTests.Group(k => 10)));
                Assert.Equal(labels, Labels(app));
            }
        }

        /// <summary>
        /// Saves pictureBox1's image as PNG on the UI thread, so the comparison is of encoded
        /// bytes, not Image objects.
        /// </summary>
        static byte[] Labels(RunningForm app) => app.Get(() =>
        {
            using (var png = new MemoryStream())
            {
                app.Control<PictureBox>("pictureBox1").Image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                return png.ToArray();
            }
        });

        /// <summary>
        /// Treats doubles as equal within a fixed distance; GetHashCode is 0 for every value, so
        /// hashing never separates values that are close enough.
        /// </summary>
        sealed class Tolerance : System.Collections.Generic.IEqualityComparer<double>
        {
            readonly double within;
            public Tolerance(double within) { this.within = within; }
            public bool Equals(double a, double b) => Math.Abs(a - b) <= within;
            public int GetHashCode(double value) => 0;
        }
    }
}
