/*
 * Checks the SCMI03 settings layout and its parts without any form: function codes, scaled
 * temperatures, the password bytes, the equitherm curve, the time programs in Register and
 * ProgramItem, and the error log. Objects are built over byte arrays of the size they need. Values
 * are set through properties and compared byte by byte with the raw data, and lengths or offsets
 * that do not fit are expected to throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using TelnoZo.UsbDevices.SCMI;
using Xunit;

namespace TelnoZo.UsbDevices.Tests
{
    public class Scmi03SettingsTests
    {
        [Fact]
        public void FunctionCodesAndInvertedDisplayStepsRoundTrip()
        {
            var s = new SCMI03Settings(new byte[SCMI03Settings.SIZE]);
            // Functions 0 to 4 map onto these codes in byte 19. Functions 2 and 3 are not in
            // numeric order.
            int[] codes = { 0x00, 0x10, 0x30, 0x20, 0x01 };
            for (int function = 0; function < 5; function++)
            {
                s.Function = function;
                Assert.Equal(codes[function], s.RawData[19]);
                Assert.Equal(function, s.Function);
            }
            // An unknown code reads back as function 0.
            s.RawData[19] = 0x55;
            Assert.Equal(0, s.Function);

            s.DispGlow = 5;
            // The display steps are stored inverted: glow 5 is written as 185, and 190 in byte 23
            // reads as contrast 4.
            Assert.Equal(185, s.RawData[22]);
            s.RawData[23] = 190;
            Assert.Equal(4, s.DispContrast);

            var blank = new SCMI03Settings();
            // All-zero version bytes are shown as 1.00.
            Assert.Equal("1.00", blank.VersionString);
            Assert.Equal(1, blank.VersionNumber);
            Assert.Throws<ArgumentException>(() => blank.RawData = new byte[1279]);
        }

        [Fact]
        public void ScaledValuesPasswordAndCurveUseTheirByteOrders()
        {
            var s = new SCMI03Settings(new byte[SCMI03Settings.SIZE]) { Comfort = -1.5m, Password = 0x123456, DhwMode = 3, TurboDhwOn = true, EmergencyMode = true };
            s.DefConstSet(1.5f, 2);
            // Comfort is kept in tenths (-1.5 → -15) at offset 64, and the password as three
            // big-endian bytes at 0x7C. The DHW mode shares byte 16 with the turbo, emergency and
            // desinfection flags.
            Assert.Equal(BitConverter.GetBytes((short)-15), s.RawData.Skip(64).Take(2));
            Assert.Equal(new byte[] { 0x12, 0x34, 0x56 }, s.RawData.Skip(0x7C).Take(3));
            Assert.Equal(0x17, s.RawData[16]);
            // Constant slot 2 is stored at offset 40 in millionths, so 1.5 becomes 1500000.
            Assert.Equal(BitConverter.GetBytes(1500000), s.RawData.Skip(40).Take(4));
            Assert.Equal(1.5f, s.DefConstGet(2));
            s.DhwMode = 0;
            // Changing the mode leaves the flags in byte 16 untouched.
            Assert.True(s.TurboDhwOn && s.EmergencyMode && !s.DesinfectionOn);

            s.EkviPoints = new List<DataPoint> { new DataPoint(-15, 42.5), new DataPoint(0, 1), new DataPoint(1, 0), new DataPoint(2, -0.5) };
            // Each curve point is two 16-bit values in tenths, x then y: (-15, 42.5) → -150, 425.
            Assert.Equal(BitConverter.GetBytes((short)-150).Concat(BitConverter.GetBytes((short)425)), s.RawData.Take(4));
            Assert.Equal(-0.5, s.EkviPoints[3].YValues[0]);
            // The curve must have four points, so a single point throws.
            Assert.Throws<ArgumentException>(() => s.EkviPoints = new List<DataPoint> { new DataPoint(0, 0) });
        }

        [Fact]
        public void ProgramItemsCountTenMinuteStepsFromOne()
        {
            var item = new ProgramItem { Time = new DateTime(2000, 1, 3, 7, 30, 0), CorFloat = -2.5f };
            // Time counts ten-minute steps from day 1 00:00, starting from one: day 3 07:30 is 2 *
            // 144 + 45 = 333 steps, stored as 334 = 0x014E. The correction -2.5 is kept in tenths
            // as -25 = 0xFFE7, whose low byte is the CorByte 231.
            Assert.Equal(new byte[] { 0x4E, 0x01, 0xE7, 0xFF }, item.RawData);
            Assert.True(item.IsValid);
            Assert.Equal(new DateTime(2000, 1, 3, 7, 30, 0), item.Time);
            Assert.Equal(231, item.CorByte);
            Assert.False(new ProgramItem().IsValid);
            // Zero comes before the first step, and 0x03F1 = 1009 is past the 7 * 144 = 1008 steps
            // of a week, so both items are invalid.
            Assert.False(new ProgramItem(new byte[4]).IsValid);
            Assert.False(new ProgramItem(new byte[] { 0xF1, 0x03, 0, 0 }).IsValid);
            Assert.Throws<ArgumentOutOfRangeException>(() => new ProgramItem(new byte[3]));
            // Four bytes from offset 5 would run past the end of an eight-byte array.
            Assert.Throws<ArgumentOutOfRangeException>(() => new ProgramItem(new byte[8], 5));
        }

        [Fact]
        public void RegisterHoldsEightDailyAndFiftySixWeeklyItemsAndBlanksTheRest()
        {
            // The 256 bytes hold 8 daily items followed by 56 weekly items, 4 bytes each (32 +
            // 224).
            var register = new Register(new byte[256]);
            register.ProgramDaily = new List<ProgramItem> { new ProgramItem(new byte[] { 1, 0, 5, 0 }) };
            register.ProgramWeekly = new List<ProgramItem> { new ProgramItem(new byte[] { 2, 0, 6, 0 }) };
            Assert.Equal(new byte[] { 1, 0, 5, 0 }, register.RawData.Take(4));
            // Lists shorter than their capacity are padded with 0xFF items, and the getters return
            // the full 8 and 56.
            Assert.All(register.RawData.Skip(4).Take(28), b => Assert.Equal(0xFF, b));
            Assert.Equal(new byte[] { 2, 0, 6, 0 }, register.RawData.Skip(32).Take(4));
            Assert.All(register.RawData.Skip(36), b => Assert.Equal(0xFF, b));
            Assert.Equal(8, register.ProgramDaily.Count);
            Assert.Equal(56, register.ProgramWeekly.Count);
            Assert.Throws<ArgumentOutOfRangeException>(() => register.ProgramDaily = Enumerable.Repeat(new ProgramItem(), 9).ToList());
            Assert.Throws<ArgumentOutOfRangeException>(() => new Register(new byte[255]));
            // 256 bytes from offset 45 need 301, so 300 is too short.
            Assert.Throws<ArgumentOutOfRangeException>(() => new Register(new byte[300], 45));
        }

        [Fact]
        public void ErrorLogItemsRunBackwardsFromTheErrorAddressAndDecodeTheirFlags()
        {
            var raw = new byte[SCMI03Settings.SIZE];
            byte[] first = { 0, 30, 14, 15, 6, 23, 0, 0x80, 0x10, 0, 0, 0, 0, 0, 0xAA, 0xBB };
            // Log entries are 16 bytes each from offset 768. This one is in the slot that holds
            // address 0x05, and the other is in the last slot at 768 + 0xF0. Bytes 1 to 5 give
            // minute 30, hour 14, day 15, month 6 and year 23 after 2000.
            Array.Copy(first, 0, raw, 768, 16);
            first[2] = 9;
            Array.Copy(first, 0, raw, 768 + 0xF0, 16);
            var s = new SCMI03Settings(raw) { ErrorAddress = 0x05 };
            // Entries run backwards from the slot holding ErrorAddress and wrap from slot 0 to
            // slot 15. The all-zero slots between them are left out.
            Assert.Equal(new[] { new DateTime(2023, 6, 15, 14, 30, 0), new DateTime(2023, 6, 15, 9, 30, 0) }, s.Errors.Select(e => e.Time));
            SCMI03ErrLogItem item = s.Errors[0];
            // The code is bytes 6 to 13 in hex, and the trailing AA BB are not part of it. The two
            // set bits give two meanings.
            Assert.Equal("0080100000000000", item.Code);
            Assert.Equal(new[] { "Irrecoverable error", "Water hi-temp" }, item.Meanings);
            Assert.False(new SCMI03ErrLogItem().IsValid);
            Assert.Equal(new DateTime(2000, 1, 1), new SCMI03ErrLogItem(new byte[16]).Time);
            Assert.Throws<ArgumentOutOfRangeException>(() => new SCMI03ErrLogItem(new byte[15]));
        }
    }
}
