/*
 * Drives the GSM device forms through the Simulated harness: a memory image is plugged under a
 * vendor-product name, the form is shown, and Usb.CheckDevicePresent makes it find the device and
 * read it. Edits go through the real grid, text boxes and buttons. Results are checked both on
 * screen and in the simulated memory, decoded again with PhoneNumber and G2SSettings. Removal is
 * simulated by deleting the device's .bin file in sim.Dir before the next presence check, which
 * must then empty every control.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using TelnoZo.UsbDevices.Common;
using TelnoZo.UsbDevices.GSMs;
using Xunit;

namespace TelnoZo.UsbDevices.Tests
{
    public class GsmTests
    {
        /// <summary>
        /// Vendor-product name under which the bridge image is plugged. Its .bin file in sim.Dir is
        /// deleted to unplug it.
        /// </summary>
        private const string BRIDGE = "534D-1001";

        /// <summary>
        /// 16 phone slots, the settings at 0x60 and the serial at 0x68, numbers in slots 0 and 12.
        /// </summary>
        internal static byte[] Memory()
        {
            // The 0x70 bytes start as 0xFF, so the fourteen untouched slots read as empty. Slot n
            // starts at n * 6, so slot 12 sits at 72 and the sixteen slots end at 0x60, where the
            // settings begin.
            var raw = Enumerable.Repeat((byte)0xFF, 0x70).ToArray();
            Array.Copy(new PhoneNumber(0, "+421900123456").RawData, 0, raw, 0, 6);
            Array.Copy(new PhoneNumber(12, "+420777").RawData, 0, raw, 72, 6);
            var settings = new G2SSettings(new byte[8]) { Coding = EDeviceIrCoding.Bellavex, TempCool = 22, TempHeat = 19, Password = "123456" };
            Array.Copy(settings.RawData, 0, raw, 0x60, 8);
            Array.Copy(Encoding.ASCII.GetBytes("GB0042"), 0, raw, 0x68, 6);
            return raw;
        }

        private static DataGridView Phones(Control device)
        {
            return Simulated.Find<DataGridView>(device, "dgvPhones");
        }

        /// <summary>
        /// Plugs the standard image, shows a fresh bridge form and runs the presence check, so the
        /// form has read the image before a test touches its controls.
        /// </summary>
        private static GSM2Bellavex Bridge(Simulated sim)
        {
            sim.Plug(BRIDGE, Memory());
            var bridge = sim.Show(new GSM2Bellavex());
            bridge.Usb.CheckDevicePresent();
            return bridge;
        }

        [Fact]
        public void BridgeReadsAndWritesPhonesAndSettingsAndEmptiesOnRemoval()
        {
            using (var sim = new Simulated())
            {
                string status = null;
                sim.Plug(BRIDGE, Memory());
                var bridge = sim.Show(new GSM2Bellavex());
                // Subscribed before the presence check so that the message of the arrival read is
                // caught.
                bridge.StatusUpdate += (s, e) => status = e.Message;
                bridge.Usb.CheckDevicePresent();

                DataGridView phones = Phones(bridge);
                Assert.Equal(16, phones.Rows.Count);
                Assert.Equal("+421900123456", phones.Rows[0].Cells[1].Value);
                Assert.Equal("+420777", phones.Rows[12].Cells[1].Value);
                // Index 1 is the Bellavex coding written by Memory. Index 0 stands for Nordic, as
                // the settings write further down shows.
                Assert.Equal(1, Simulated.Find<ComboBox>(bridge, "cbIRCoding").SelectedIndex);
                Assert.Equal(22m, Simulated.Find<NumericUpDown>(bridge, "nudTempCool").Value);
                Assert.Equal("123456", Simulated.Find<TextBox>(bridge, "tbPwd").Text);
                // The serial comes from the six ASCII bytes at 0x68.
                Assert.Equal("GB0042", Simulated.Find<Label>(bridge, "lbSerialValue").Text);
                Assert.Equal("Settings read.", status);

                phones.Rows[3].Cells[1].Value = "+44123";
                Simulated.Find<Button>(bridge, "btWritePhones").PerformClick();
                Assert.Equal("Phone numbers written.", status);
                // Slot 3 starts at 3 * 6 = 18, so the written number is decoded from six bytes of
                // device memory starting at 18.
                Assert.Equal("+44123", new PhoneNumber(3, sim.Memory(BRIDGE).Skip(18).Take(6).ToArray()).StringData);
                phones.Rows[3].Cells[1].Value = "";
                // Clearing the cell before reading again proves that the value came back from the
                // device and not from the grid.
                Simulated.Find<Button>(bridge, "btReadPhones").PerformClick();
                Assert.Equal("+44123", phones.Rows[3].Cells[1].Value);

                Simulated.Find<NumericUpDown>(bridge, "nudTempHeat").Value = 27;
                Simulated.Find<ComboBox>(bridge, "cbIRCoding").SelectedIndex = 0;
                Simulated.Find<TextBox>(bridge, "tbPwd").Text = "654321";
                Simulated.Find<Button>(bridge, "btWriteSettings").PerformClick();
                // The eight settings bytes at 0x60 are decoded again to check every field changed
                // in the form.
                var stored = new G2SSettings(sim.Memory(BRIDGE).Skip(0x60).Take(8).ToArray());
                Assert.Equal(27, stored.TempHeat);
                Assert.Equal(EDeviceIrCoding.Nordic, stored.Coding);
                Assert.Equal("654321", stored.Password);
                Simulated.Find<NumericUpDown>(bridge, "nudTempHeat").Value = 20;
                Simulated.Find<Button>(bridge, "btReadSettings").PerformClick();
                Assert.Equal(27m, Simulated.Find<NumericUpDown>(bridge, "nudTempHeat").Value);

                // An item is added so that the clearing of the event list on removal can be
                // observed.
                Simulated.Find<ListBox>(bridge, "lbEvents").Items.Add("event");
                System.IO.File.Delete(System.IO.Path.Combine(sim.Dir, BRIDGE + ".bin"));
                bridge.Usb.CheckDevicePresent();
                // After removal every control goes back to its blank state: no rows, no coding,
                // the heat temperature at 16 and the password of an all-0xFF block.
                Assert.Equal(0, phones.Rows.Count);
                Assert.Empty(Simulated.Find<ListBox>(bridge, "lbEvents").Items);
                Assert.Equal(-1, Simulated.Find<ComboBox>(bridge, "cbIRCoding").SelectedIndex);
                Assert.Equal(16m, Simulated.Find<NumericUpDown>(bridge, "nudTempHeat").Value);
                Assert.Equal("FFFFFF", Simulated.Find<TextBox>(bridge, "tbPwd").Text);
            }
        }

        /// <summary>
        /// Types the text into a phone cell and ends the edit; gives whether the edit ended.
        /// </summary>
        private static bool EditPhone(DataGridView phones, int row, string text)
        {
            // The cell must be current before BeginEdit can create the editing control.
            phones.CurrentCell = phones.Rows[row].Cells[1];
            phones.BeginEdit(false);
            phones.EditingControl.Text = text;
            // EndEdit returns false when cell validation cancels the edit.
            return phones.EndEdit();
        }

        [Fact]
        public void PhoneEditsAreCheckedAndNormalizedAndOverwritableRowsTinted()
        {
            using (var sim = new Simulated())
            {
                DataGridView phones = Phones(Bridge(sim));
                // AnswerMessage arms a reply for the next message box and returns a function that
                // gives the text the box showed.
                Func<string> message = Simulated.AnswerMessage("OK");
                Assert.False(EditPhone(phones, 2, "42a"));
                Assert.Contains("42a", message());
                // A rejected number leaves the cell in edit mode so that it can be corrected.
                Assert.True(phones.IsCurrentCellInEditMode);

                message = Simulated.AnswerMessage("OK");
                Assert.False(EditPhone(phones, 2, "1234567890123"));
                Assert.Contains("has invalid length", message());

                Assert.True(EditPhone(phones, 2, "00421900"));
                // A leading 00 is rewritten as + once the edit is accepted.
                Assert.Equal("+421900", phones.Rows[2].Cells[1].Value);

                // Rows 0 to 9 hold overwritable slots and are tinted, with different tints checked
                // on rows 0 and 9. Row 10 is the first plain white row.
                Assert.Equal(Color.FromArgb(unchecked((int)0xFFFFEFEF)), phones.Rows[0].DefaultCellStyle.BackColor);
                Assert.Equal(Color.FromArgb(unchecked((int)0xFFF5E5E5)), phones.Rows[9].DefaultCellStyle.BackColor);
                Assert.Equal(Color.White, phones.Rows[10].DefaultCellStyle.BackColor);
            }
        }

        [Fact]
        public void PasswordBoxWarnsUnlessItHoldsSixDigits()
        {
            using (var sim = new Simulated())
            {
                var bridge = Bridge(sim);
                var password = Simulated.Find<TextBox>(bridge, "tbPwd");
                // The ErrorProvider field is private, so reflection reads it. OnLeave is invoked
                // directly so that the Leave handler runs without moving focus.
                var errors = (ErrorProvider)typeof(GSM2Bellavex).GetField("epError", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bridge);
                MethodInfo onLeave = typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance);

                password.Text = "12345";
                onLeave.Invoke(password, new object[] { EventArgs.Empty });
                // The texts match G2SSettings.CheckPassword. An empty string from GetError means
                // that no error is set.
                Assert.Equal("The password must have six digits.", errors.GetError(password));
                password.Text = "12a456";
                onLeave.Invoke(password, new object[] { EventArgs.Empty });
                Assert.Equal("The password may contain digits only.", errors.GetError(password));
                password.Text = "123456";
                onLeave.Invoke(password, new object[] { EventArgs.Empty });
                Assert.Equal("", errors.GetError(password));
            }
        }

        [Fact]
        public void EventsReadEmptiesTheList()
        {
            using (var sim = new Simulated())
            {
                var bridge = Bridge(sim);
                var events = Simulated.Find<ListBox>(bridge, "lbEvents");
                events.Items.Add("old event");
                // Reading events starts from an empty list, so the stale item is gone and the
                // events view is enabled.
                Simulated.Find<Button>(bridge, "btReadEvents").PerformClick();
                Assert.Empty(events.Items);
                Assert.True(Simulated.Find<EventsControl>(bridge, "EventsView").Enabled);
            }
        }

        [Fact]
        public void UcdmaOnWriteSettingsOpensTheMemoryWindow()
        {
            using (var sim = new Simulated())
            {
                var bridge = Bridge(sim);
                string shown = null;
                // Answer registers a handler for the memory window that opens during Type. The
                // handler reads from address 0x60, keeps the shown text and closes the window.
                Simulated.Answer(dma =>
                {
                    Simulated.Find<HexBox>(dma, "tbAddress").Text = "60";
                    Simulated.Find<Button>(dma, "btRead").PerformClick();
                    shown = Simulated.Find<TextBox>(dma, "tbData").Text;
                    dma.Close();
                });
                // Typing the letters ucdma while the write button has focus opens the memory
                // window.
                Simulated.Type(Simulated.Find<Button>(bridge, "btWriteSettings"), "ucdma");
                // The dump shows the settings block (coding 01, cool 0x16 = 22, heat 0x13 = 19,
                // password 56 34 12), followed by 47 42, the ASCII start of the serial at 0x68.
                Assert.StartsWith("01 00 00 16 13 56 34 12 47 42", shown);
            }
        }

        [Fact]
        public void HeatPumpReadsAndWritesItsPhonesAndBootloaderDisablesThem()
        {
            using (var sim = new Simulated())
            {
                // The heat pump takes the same image, plugged under its own vendor-product name.
                sim.Plug("534D-2001", Memory());
                var pump = sim.Show(new HeatPump());
                pump.Usb.CheckDevicePresent();
                DataGridView phones = Phones(pump);
                Assert.Equal("+421900123456", phones.Rows[0].Cells[1].Value);
                // Unlike the bridge, the heat pump leaves its first rows white.
                Assert.Equal(Color.White, phones.Rows[0].DefaultCellStyle.BackColor);

                phones.Rows[15].Cells[1].Value = "+1555";
                Simulated.Find<Button>(pump, "btWritePhones").PerformClick();
                // Slot 15 starts at 15 * 6 = 90.
                Assert.Equal("+1555", new PhoneNumber(15, sim.Memory("534D-2001").Skip(90).Take(6).ToArray()).StringData);

                // A bootloader device appears under the same vendor-product pair while the normal
                // image is removed, and this leaves the phone view disabled.
                sim.Plug("534D-2001 USB HID Bootloader", Memory());
                System.IO.File.Delete(System.IO.Path.Combine(sim.Dir, "534D-2001.bin"));
                pump.Usb.CheckDevicePresent();
                Assert.False(Simulated.Find<PhonesControl>(pump, "PhonesView").Enabled);
            }
        }
    }
}
