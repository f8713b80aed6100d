/*
 * Checks the byte layout that SCMISettings and SCMI02Settings keep in their raw image, and how
 * SCMI01ErrLogItem decodes a log entry. Each test builds an image, sets properties and compares
 * single bytes of RawData, so the offsets asserted here pin the layout.
 */
using System;
using System.Linq;
using TelnoZo.UsbDevices.SCMI;
using Xunit;

namespace TelnoZo.UsbDevices.Tests
{
    public class ScmiSettingsTests
    {
        /// <summary>
        /// Builds a zeroed image with the version big-endian in bytes 10 and 11, then writes
        /// bytesAt as index/value pairs, so it must have an even count.
        /// </summary>
        private static SCMISettings Version(int version, params int[] bytesAt)
        {
            var raw = new byte[SCMISettings.SIZE];
            raw[10] = (byte)(version >> 8);
            raw[11] = (byte)version;
            for (int i = 0; i < bytesAt.Length; i += 2) { raw[bytesAt[i]] = (byte)bytesAt[i + 1]; }
            return new SCMISettings(raw);
        }

        [Fact]
        public void ValuesAreStoredAsSignedTenthsWithOffsetsAndBigEndianPassword()
        {
            var s = Version(0x0330);
            s.Goal = 21.5m;
            s.GoalC = -0.5m;
            s.Function = 2;
            s.Rel1Logic = 1;
            s.Password = 0x012345;
            // Goal 21.5 is stored as 215 tenths, little-endian 0xD7 0x00, and GoalC -0.5 as -5,
            // two's complement 0xFB 0xFF.
            Assert.Equal(new byte[] { 0xD7, 0x00 }, s.RawData.Skip(20).Take(2));
            Assert.Equal(new byte[] { 0xFB, 0xFF }, s.RawData.Skip(4).Take(2));
            Assert.Equal(13, s.RawData[16]);
            Assert.Equal(45, s.RawData[25]);
            Assert.Equal(new byte[] { 0x01, 0x23, 0x45 }, s.RawData.Skip(12).Take(3));
            Assert.Equal(-0.5m, s.GoalC);
            Assert.Equal("3.30", s.VersionString);
            Assert.Throws<ArgumentException>(() => s.RawData = new byte[255]);
        }

        [Fact]
        public void LimitsAndFeaturesFollowTheVersion()
        {
            // GoalMinimum depends on both the version and byte 6; GoalMaximum depends on the
            // version alone.
            Assert.Equal(-10m, Version(0x0109, 6, 0x76 + 10).GoalMinimum);
            Assert.Equal(-20m, Version(0x0205, 6, 108).GoalMinimum);
            Assert.Equal(-10m, Version(0x0205, 6, 0xA9).GoalMinimum);
            Assert.Equal(60m, Version(0x0320).GoalMaximum);
            Assert.Equal(55m, Version(0x0801).GoalMaximum);

            var old = Version(0x0200, 8, 0x00);
            Assert.False(old.HasLimitingRelay || old.HasPasswordExceptions || old.Has330Features);
            Assert.Equal(30, old.PWM_FixSpeedMinimum);
            Assert.False(old.PWM_StopOnDefrost);
            var current = Version(0x0330, 8, 0x00);
            Assert.True(current.HasLimitingRelay && current.HasRegTxMode && current.Has330Features);
            Assert.False(current.HasOduFanControl);
            Assert.Equal(15, current.PWM_FixSpeedMinimum);
            Assert.True(current.PWM_StopOnDefrost);
        }

        [Fact]
        public void InvertedFlagsAndFanBitsShareTheirBytes()
        {
            var s = Version(0x0330);
            // PasswordUse and the exception flags share byte 15, so writing one bit is expected to
            // change what the other reads.
            s.PasswordUse = false;
            Assert.True(s.PasswordExceptionGoalH);
            s.PasswordExceptionGoalH = false;
            Assert.True(s.PasswordUse);
            Assert.Equal(0x10, s.RawData[15]);
            // AntifreezeProtectionEnabled is stored inverted: false sets bit 0 of byte 64.
            s.AntifreezeProtectionEnabled = false;
            Assert.Equal(1, s.RawData[64] & 1);

            // Mode and fix option share byte 8 (mode 2 with option 1 gives 0x06); option 3
            // disables PWM but keeps the mode.
            s.PWM_Mode = 2;
            s.PWM_FixOption = 1;
            Assert.Equal(0x06, s.RawData[8]);
            Assert.True(s.PWM_Enabled);
            s.PWM_FixOption = 3;
            Assert.False(s.PWM_Enabled);
            Assert.Equal(2, s.PWM_Mode);
        }

        [Fact]
        public void ErrorLogRunsNewestFirstAndLeavesOutEmptySlots()
        {
            // The pairs set byte 19 to 9 and fill two log slots; slots left at zero must not
            // appear in Errors.
            var s = Version(0x0330, 19, 9, 224 + 4, 0x01, 224 + 28, 0x02);
            Assert.Equal(new[] { "01000000", "02000000" }, s.Errors.Select(e => e.Code));
        }

        [Fact]
        public void ErrorLogItemDecodesItsFlagBits()
        {
            var item = new SCMI01ErrLogItem(new byte[] { 0x00, 0x80, 0x00, 0x21 });
            Assert.True(item.IsValid);
            Assert.Equal("00800021", item.Code);
            Assert.Equal(new[] { "EB1 - 0x80", "Comp Over Current Prot", "EB3 - 0x20" }, item.Meanings);
            // An all-zero entry is invalid; fewer than four bytes from the offset throws, since 13
            // + 4 exceeds 16.
            Assert.False(new SCMI01ErrLogItem(new byte[4]).IsValid);
            Assert.Empty(new SCMI01ErrLogItem(new byte[4]).Meanings);
            Assert.Throws<ArgumentOutOfRangeException>(() => new SCMI01ErrLogItem(new byte[3]));
            Assert.Throws<ArgumentOutOfRangeException>(() => new SCMI01ErrLogItem(new byte[16], 13));
        }

        [Fact]
        public void Scmi02StoresOffsetsAndMillionthsOfConstants()
        {
            // DefStop is stored plus 100 (-5 becomes 95), and DefConst2 as an int of millionths
            // (-0.000125 becomes -125).
            var s = new SCMI02Settings(new byte[256]) { DefStop = -5, DefConst2 = -0.000125f };
            Assert.Equal(95, s.RawData[27]);
            Assert.Equal(BitConverter.GetBytes(-125), s.RawData.Skip(36).Take(4));
            Assert.Equal(-5, s.DefStop);
            Assert.Throws<ArgumentException>(() => s.RawData = new byte[10]);
        }
    }
}
