/*
 * Drives CommHandlerBase through a Probe subclass against a simulated HID device to check three
 * things: block reads and writes with 8-bit and 16-bit addresses, the bytes sent for a time sync,
 * and the exceptions raised for oversized packets and missing answers. Each test opens its own
 * Simulated and disposes it at the end, and every test connects through the same helper. The
 * asserts fix the block size at 32 bytes: reads keep only whole blocks, writes drop the remainder,
 * and a 33-byte block is refused.
 */
using System;
using System.IO;
using System.Linq;
using TelnoZo.UsbDevices.Common;
using UsbLibrary;
using Xunit;

namespace TelnoZo.UsbDevices.Tests
{
    public class CommHandlerBaseTests
    {
        /// <summary>
        /// Opens the protected block calls to the tests.
        /// </summary>
        private class Probe : CommHandlerBase
        {
            public Probe(UsbHidPort usb) : base(usb) { }

            public void WriteBlock(byte adr, byte[] data) { WriteMemoryBlock(adr, data); }
        }

        /// <summary>
        /// The key given to Plug is the vendor and product id in hex, matching the ids set on the
        /// port, so CheckDevicePresent finds the simulated device before the handler is built on
        /// that port.
        /// </summary>
        private static Probe Connect(Simulated sim, byte[] memory)
        {
            sim.Plug("534D-3001", memory);
            var usb = new UsbHidPort { VendorId = 0x534D, ProductId = 0x3001 };
            usb.CheckDevicePresent();
            return new Probe(usb);
        }

        [Fact]
        public void ReadsAndWritesWholeBlocksWithEightAndSixteenBitAddresses()
        {
            using (var sim = new Simulated())
            {
                // Each byte holds the low byte of its own address, so any byte that comes back
                // from the wrong place fails the comparison.
                byte[] memory = Enumerable.Range(0, 0x140).Select(i => (byte)i).ToArray();
                Probe comm = Connect(sim, memory);

                byte[] read;
                // 70 bytes are asked for but only the two whole 32-byte blocks (64 bytes) are
                // filled; the last 6 bytes of the returned array stay zero.
                comm.ReadMemory((byte)0x20, 70, out read);
                Assert.Equal(memory.Skip(0x20).Take(64), read.Take(64));
                Assert.Equal(new byte[6], read.Skip(64));

                // The UInt16 cast selects the 16-bit address overload; 0x120 would not fit in a
                // byte.
                comm.ReadMemory((UInt16)0x120, 32, out read);
                Assert.Equal(memory.Skip(0x120).Take(32), read);

                // Of the 40 bytes only the first whole block of 32 is written, so 0x60 to 0x67
                // must still hold their old values.
                comm.WriteMemory((byte)0x40, Enumerable.Repeat((byte)0xAA, 40).ToArray());
                comm.WriteMemory((UInt16)0x100, Enumerable.Repeat((byte)0xBB, 32).ToArray());
                byte[] now = sim.Memory("534D-3001");
                Assert.Equal(Enumerable.Repeat((byte)0xAA, 32), now.Skip(0x40).Take(32));
                Assert.Equal(memory.Skip(0x60).Take(8), now.Skip(0x60).Take(8));
                Assert.Equal(Enumerable.Repeat((byte)0xBB, 32), now.Skip(0x100).Take(32));
            }
        }

        [Fact]
        public void TimeSyncSendsSundayAsSevenAndTheYearAsTwoDigits()
        {
            using (var sim = new Simulated())
            {
                Probe comm = Connect(sim, new byte[0]);
                // Console output is captured to read the logged packet and is restored in finally,
                // so a failing call cannot leave the console redirected for later tests.
                var trace = new StringWriter();
                TextWriter console = Console.Out;
                Console.SetOut(trace);
                try
                {
                    comm.SetTime(new DateTime(2024, 3, 17, 13, 45, 30));
                }
                finally
                {
                    Console.SetOut(console);
                }
                // After the two leading bytes come 30 s (1E), 45 min (2D), 13 h (0D), Sunday as
                // 07, day 17 (11), month 03 and year 24 (18).
                Assert.StartsWith("USB > 00 34 1E 2D 0D 07 11 03 18 00", trace.ToString());
            }
        }

        [Fact]
        public void RefusesTooLongPacketsAndTimesOutWithoutAnAnswer()
        {
            using (var sim = new Simulated())
            {
                Probe comm = Connect(sim, new byte[0]);
                var tooLong = Assert.Throws<ArgumentException>(() => comm.WriteBlock(0, new byte[33]));
                Assert.Equal(TelnoZo.UsbDevices.Common.Texts.Messages.MsgLenExceeded, tooLong.Message);

                // With the simulated device's file removed the read gets no answer, which must end
                // in a TimeoutException carrying the CommTimeout text.
                File.Delete(Path.Combine(sim.Dir, "534D-3001.bin"));
                byte[] read;
                var timeout = Assert.Throws<TimeoutException>(() => comm.ReadMemory((byte)0, 32, out read));
                Assert.Equal(TelnoZo.UsbDevices.Common.Texts.Messages.CommTimeout, timeout.Message);
            }
        }
    }
}
