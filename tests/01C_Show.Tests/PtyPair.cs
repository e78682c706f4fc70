/*
 * Gives each test a fresh pty pair from socat. The program opens one end by name, while the test
 * writes raw instrument packets into the other and a background thread collects every byte the
 * program sends back. Construction removes stale links, starts socat and waits for both links;
 * Dispose kills socat before closing the streams.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace _01C_Show.Tests
{
    /// <summary>
    /// A socat pty pair: the program's end at /dev/ttyUSB0, where SerialPort.GetPortNames finds it,
    /// and the instrument's end, which the test writes to and whose bytes it collects.
    /// </summary>
    sealed class PtyPair : IDisposable
    {
        public const string ProgramEnd = "/dev/ttyUSB0";
        static readonly string InstrumentEnd = Path.Combine(Path.GetTempPath(), "01C_Show.Tests.instrument");
        readonly Process socat;
        readonly FileStream input, output;
        readonly List<byte> received = new List<byte>();

        public PtyPair()
        {
            // Old links left by an earlier run would satisfy the wait below before socat has made
            // its own.
            RemoveLinks();
            socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={ProgramEnd} pty,raw,echo=0,link={InstrumentEnd}") { UseShellExecute = false });
            // Waits at most 100 × 50 ms = 5 s; past that the FileStreams below are opened
            // regardless.
            for (int i = 0; i < 100 && !(File.Exists(ProgramEnd) && File.Exists(InstrumentEnd)); i++)
                Thread.Sleep(50);
            input = new FileStream(InstrumentEnd, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            output = new FileStream(InstrumentEnd, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            new Thread(Collect) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Returns a copy taken under the lock, so a test can read it while Collect keeps adding.
        /// </summary>
        public byte[] Received { get { lock (received) return received.ToArray(); } }

        public void Write(byte[] bytes)
        {
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }

        void Collect()
        {
            try
            {
                int b;
                while ((b = input.ReadByte()) >= 0)
                    lock (received) received.Add((byte)b);
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
                // socat has gone: the pair is being taken down.
            }
        }

        static void RemoveLinks()
        {
            File.Delete(ProgramEnd);
            File.Delete(InstrumentEnd);
        }

        public void Dispose()
        {
            // Killing socat first ends the read blocked in Collect, and the links are removed only
            // after both streams are closed.
            socat.Kill();
            socat.WaitForExit();
            input.Dispose();
            output.Dispose();
            RemoveLinks();
        }
    }
}
