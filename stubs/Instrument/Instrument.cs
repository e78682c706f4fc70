// Stand-in for the 56-channel dust instrument (a device). It opens its end of a pty pair and, on
// the start command 1D 05 00 00 00 00 00 00 D5 9E, sends one group per interval until the stop
// command 1D 07 00 00 00 00 00 00 F6 5E. A group is 56 packets of 10 bytes: header 0x1D, function
// 0x05, channel 1..56, the value in hundredths big-endian at [4..5], and the CRC16 of bytes 0..7
// (init 0xFFFF, poly 0xA001) low byte at [8], high byte at [9]. The groups come from a text file,
// one line a group of 56 numbers, channel 1 first, taken in turn and again from the top.
// Usage: mono Instrument.exe <pty end> <groups file> [interval in ms, 1000 if left out]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

namespace Instrument
{
    public static class Instrument
    {
        static readonly byte[] StartCommand = { 0x1D, 0x05, 0, 0, 0, 0, 0, 0, 0xD5, 0x9E };
        static readonly byte[] StopCommand = { 0x1D, 0x07, 0, 0, 0, 0, 0, 0, 0xF6, 0x5E };
        static volatile bool sending;

        static void Main(string[] args)
        {
            List<double[]> groups = ReadGroups(args[1]);
            int interval = args.Length > 2 ? int.Parse(args[2]) : 1000;
            using (var input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
            using (var output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
            {
                new Thread(() => Send(output, groups, interval)) { IsBackground = true }.Start();
                var last = new List<byte>();
                int b;
                while ((b = input.ReadByte()) >= 0)
                {
                    last.Add((byte)b);
                    if (last.Count > StartCommand.Length)
                        last.RemoveAt(0);
                    if (last.SequenceEqual(StartCommand))
                        sending = true;
                    else if (last.SequenceEqual(StopCommand))
                        sending = false;
                }
            }
        }

        static void Send(Stream output, List<double[]> groups, int interval)
        {
            for (int next = 0; ; Thread.Sleep(interval))
            {
                if (!sending)
                    continue;
                byte[] group = Group(groups[next]);
                next = (next + 1) % groups.Count;
                output.Write(group, 0, group.Length);
                output.Flush();
            }
        }

        static List<double[]> ReadGroups(string file)
        {
            var groups = new List<double[]>();
            foreach (string line in File.ReadAllLines(file).Where(l => l.Trim() != ""))
            {
                double[] values = line.Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                if (values.Length != 56)
                    throw new FormatException("a group needs 56 values, channel 1 first: " + line);
                groups.Add(values);
            }
            return groups;
        }

        /// <summary>The 56 packets of one group, channel 1 first.</summary>
        public static byte[] Group(double[] values)
        {
            return values.SelectMany((value, i) => Packet((byte)(i + 1), (int)Math.Round(value * 100))).ToArray();
        }

        /// <summary>One value packet (function 0x05) for a channel, the value in hundredths.</summary>
        public static byte[] Packet(byte channel, int hundredths)
        {
            var packet = new byte[10];
            packet[0] = 0x1D;
            packet[1] = 0x05;
            packet[2] = channel;
            packet[4] = (byte)(hundredths >> 8);
            packet[5] = (byte)hundredths;
            ushort crc = 0xFFFF;
            for (int i = 0; i < 8; i++)
            {
                crc ^= packet[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            packet[8] = (byte)crc;
            packet[9] = (byte)(crc >> 8);
            return packet;
        }
    }
}
