/*
 * Checks the byte layouts behind the GSM classes without any device: phone numbers packed as digit
 * nibbles, the eight-byte bridge settings with their BCD password, and the 32-byte GM02 block of
 * scaled values and flags. Each test builds objects over byte arrays and compares the raw bytes
 * with the values read back, so any change to the layout shows up as a byte mismatch.
 */
using System;
using System.Linq;
using TelnoZo.UsbDevices.GSMs;
using Xunit;

namespace TelnoZo.UsbDevices.Tests
{
    public class GsmSettingsTests
    {
        [Fact]
        public void PhoneNumberStoresDigitPairsFromTheEndPaddedWithF()
        {
            // A leading 00 turns into + in the text form.
            Assert.Equal("+421", new PhoneNumber(0, "00421").StringData);
            // Digits fill from the last byte backwards, high nibble first: 4 and 2 go into byte 5,
            // 1 into the high nibble of byte 4, and every unused nibble stays F.
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0x1F, 0x42 }, new PhoneNumber(0, "421").RawData);
            Assert.Equal("", new PhoneNumber(0, (string)null).StringData);
            // Six bytes hold twelve digits, so twelve are accepted and a thirteenth makes the
            // constructor throw.
            Assert.Equal("+123456789012", new PhoneNumber(0, "123456789012").StringData);
            // Only slots below 10 are overwritable, so 9 is the last one.
            Assert.False(new PhoneNumber(10, "").IsOverwritable);
            Assert.True(new PhoneNumber(9, "").IsOverwritable);
            Assert.Throws<ArgumentException>(() => new PhoneNumber(0, "1234567890123"));
            Assert.Throws<ArgumentException>(() => new PhoneNumber(0, new byte[5]));
            Assert.Throws<ArgumentException>(() => new PhoneNumber(0, "42a"));
        }

        [Fact]
        public void BridgeSettingsKeepThePasswordAsBcdFromTheLastByte()
        {
            var s = new G2SSettings(new byte[8]) { Password = "123456", Coding = EDeviceIrCoding.Unknown, TempCool = 300 };
            // 300 does not fit a byte and ends up as 44 (300 & 0xFF), Unknown coding writes 0xFF
            // into byte 0, and the password goes two digits per byte from the last byte backwards.
            Assert.Equal(new byte[] { 0xFF, 0, 0, 44, 0, 0x56, 0x34, 0x12 }, s.RawData);
            Assert.Equal("FFFFFF", new G2SSettings().Password);
            Assert.Equal("The password is empty.", G2SSettings.CheckPassword(null));
            Assert.Equal("The password may contain digits only.", G2SSettings.CheckPassword("1a"));
            Assert.Equal("The password must have six digits.", G2SSettings.CheckPassword(""));
            Assert.Null(G2SSettings.CheckPassword("000000"));
            Assert.Throws<ArgumentException>(() => s.Password = "12345");
            Assert.Throws<ArgumentException>(() => s.RawData = new byte[7]);
        }

        [Fact]
        public void Gm02SettingsPackFlagsAndScaledValues()
        {
            var raw = Enumerable.Repeat((byte)0xFF, 32).ToArray();
            var s = new GM02Settings(raw);
            // The constructor already clears the top bit of byte 2 in the caller's array, and the
            // later asserts read raw directly, so they rely on the settings writing into that same
            // array.
            Assert.Equal(0x7F, raw[2]);
            Assert.Equal("1.00", s.VersionString);
            Assert.Equal(1, s.VersionNumber);
            Assert.False(s.HasBlackouts);

            s.RelayTime = 2.5f;
            s.T1 = -1.25m;
            s.RelayMonostable = false;
            s.T2_UsersCountToNotify = 3;
            // RelayTime is kept in tenths as a little-endian 16-bit value (2.5 → 25, 0), and T1 is
            // kept in hundredths (-1.25 → -125).
            Assert.Equal(new byte[] { 25, 0 }, raw.Take(2));
            Assert.Equal(BitConverter.GetBytes((short)-125), raw.Skip(4).Take(2));
            // RelayMonostable is bit 0 of byte 2, so clearing it turns 0x7F into 0x7E.
            Assert.Equal(0x7E, raw[2]);
            Assert.Equal(0x3F, raw[9]);
            Assert.Equal(-1.25m, s.T1);

            s.BistableAfterReset = EAfterReset.On;
            Assert.Equal(EAfterReset.On, s.BistableAfterReset);
            s.BistableAfterReset = EAfterReset.Off;
            Assert.Equal(EAfterReset.Off, s.BistableAfterReset);
            s.BistableAfterReset = EAfterReset.LastState;
            Assert.Equal(EAfterReset.LastState, s.BistableAfterReset);
            Assert.Equal(0, raw[2] & 0x30);

            raw[16] = 0x01;
            raw[17] = 0x01;
            // Bytes 16 and 17 give the version, and all-0xFF bytes read as 1.00. At 1.01 blackouts
            // are available but the alarm delay is not.
            Assert.Equal("1.01", s.VersionString);
            Assert.True(s.HasBlackouts && !s.HasAlarmDelay);
            Assert.Throws<ArgumentException>(() => s.RawData = new byte[31]);
        }
    }
}
