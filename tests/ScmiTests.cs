/*
 * Drives the SCMI-01 and SCMI-02 panels through a Simulated USB device, covering device arrival,
 * reading and writing settings, saving on host close, language upload, the error log, relay and
 * regulation dialogs, and the hidden memory window. Tests plug a byte image under a device id,
 * show the control, trigger arrival with Usb.CheckDevicePresent, then act on controls found by
 * name and check both the fields and the simulated device memory. Modal dialogs and message boxes
 * are answered ahead of time through the Simulated answer helpers, which must be set up before the
 * click that opens them.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelnoZo.UsbDevices.Common;
using TelnoZo.UsbDevices.Example;
using TelnoZo.UsbDevices.SCMI;
using Xunit;

namespace TelnoZo.UsbDevices.Tests
{
    public class ScmiTests
    {
        /// <summary>
        /// Device id the simulated SCMI-01 is plugged under; it also names the .rom file that
        /// language sets are written to.
        /// </summary>
        private const string DEVICE = "534D-3001";

        /// <summary>
        /// Settings of a version 3.30 SCMI-01 with two logged errors.
        /// </summary>
        internal static byte[] Memory()
        {
            // The version bytes go in before the object is built, and SCMISettings writes through
            // to raw, so the initializer below fills the array that is returned.
            var raw = new byte[SCMISettings.SIZE];
            raw[10] = 0x03;
            raw[11] = 0x30;
            var s = new SCMISettings(raw)
            {
                Function = 1, Goal = 21.5m, GoalC = 24m, DefMode = 1, DefPeriod = 2.5m, DefLength = 8m, DefStart = -3m, DefStop = 12m,
                Rel1Function = 2, Rel2Function = 1, Rel3Function = 0, Rel1Logic = 1, Rel2Logic = 0, Rel3Logic = 0,
                RegPeriod = 30, RegP = 12, RegI = 40, RegD = 3, DispTimeout = 60, DispGlow = 8, DispContrast = 10,
                Password = 0xABCD, PasswordUse = true, PWM_Mode = 0, PWM_FixSpeed = 50, PWM_FixOption = 1, PWM_Auto2Multiplier = 1.5m,
                CompMinSpeed = 30, CompMinDuration = 5m, OilActive = true, OilPeriod = 4m, OilMinSpeed = 40, OilActionTime = 2m, OilActionSpeed = 70,
                LimitingMinimum = 20, LimitingMaximum = 80, LimitingDelay = 1.5m, RegPTDelta = 2m, RegPTTime = 3m, RegPTSpeed = 60,
            };
            // Error log bytes are written directly; the arrival test expects these two slots to
            // show as "00002000" and then "81000000".
            raw[19] = 1;
            raw[224] = 0x81;
            raw[230] = 0x20;
            return raw;
        }

        /// <summary>
        /// Takes only the first SIZE bytes of the device memory, so the settings are checked as the
        /// device now holds them rather than as the form shows them.
        /// </summary>
        private static SCMISettings Stored(Simulated sim)
        {
            return new SCMISettings(sim.Memory(DEVICE).Take(SCMISettings.SIZE).ToArray());
        }

        /// <summary>
        /// Arrival is raised only by CheckDevicePresent, so the fields are filled once this
        /// returns.
        /// </summary>
        private static SCMI.SCMI Plugged(Simulated sim, byte[] memory)
        {
            sim.Plug(DEVICE, memory);
            var scmi = sim.Show(new SCMI.SCMI());
            scmi.Usb.CheckDevicePresent();
            return scmi;
        }

        [Fact]
        public void ArrivalFillsTheFieldsAndReadAndWriteMoveThem()
        {
            using (var sim = new Simulated())
            {
                string status = null;
                sim.Plug(DEVICE, Memory());
                var scmi = sim.Show(new SCMI.SCMI());
                // The handler is attached before arrival, so the "Settings read." status from the
                // first read is caught.
                scmi.StatusUpdate += (s, e) => status = e.Message;
                scmi.Usb.CheckDevicePresent();

                Assert.Equal(21.5m, Simulated.Find<NumericUpDown>(scmi, "nudGoal").Value);
                Assert.Equal(1, Simulated.Find<ComboBox>(scmi, "cbFunction").SelectedIndex);
                Assert.Equal(2, Simulated.Find<ComboBox>(scmi, "cbRel1Function").SelectedIndex);
                Assert.Equal("00ABCD", Simulated.Find<HexBox>(scmi, "hbPassword").Text);
                Assert.Equal("3.30", Simulated.Find<Label>(scmi, "lbVersionX").Text);
                Assert.Equal(new object[] { "00002000", "81000000" }, Simulated.Find<ListBox>(scmi, "libErrList").Items.Cast<object>());
                Assert.Equal("Settings read.", status);
                Assert.False(scmi.HasUnsavedChanges);

                Simulated.Find<NumericUpDown>(scmi, "nudGoal").Value = 23m;
                Simulated.Find<NumericUpDown>(scmi, "nudRegP").Value = 15;
                Assert.True(scmi.HasUnsavedChanges);
                Simulated.Find<Button>(scmi, "btWriteSettings").PerformClick();
                Assert.Equal(23m, Stored(sim).Goal);
                Assert.Equal(15, Stored(sim).RegP);
                Assert.Equal("Settings written.", status);
                Assert.False(scmi.HasUnsavedChanges);

                // Memory is changed behind the form and plugged again, so only an explicit read
                // can bring DefStop 9 into the field.
                byte[] changed = sim.Memory(DEVICE);
                new SCMISettings(changed).DefStop = 9m;
                sim.Plug(DEVICE, changed);
                Simulated.Find<Button>(scmi, "btReadSettings").PerformClick();
                Assert.Equal(9m, Simulated.Find<NumericUpDown>(scmi, "nudDefStop").Value);
            }
        }

        [Fact]
        public void HostClosingOffersToSaveUnsavedChanges()
        {
            using (var sim = new Simulated())
            {
                sim.Plug(DEVICE, Memory());
                MainForm host = sim.Show(new MainForm());
                var scmi = Simulated.Find<SCMI.SCMI>(host, "SCMI");
                Simulated.Find<NumericUpDown>(scmi, "nudGoal").Value = 30m;

                // The message is answered before Close opens it; Cancel must stop the close and
                // leave device memory untouched, and the returned function gives the text that was
                // shown.
                Func<string> asked = Simulated.AnswerMessage("Cancel");
                host.Close();
                Assert.Contains("SCMI-01", asked());
                Assert.True(host.Visible);
                Assert.Equal(21.5m, Stored(sim).Goal);

                // Yes saves the pending Goal to the device as the host closes.
                Simulated.AnswerMessage("Yes");
                host.Close();
                Assert.Equal(30m, Stored(sim).Goal);
            }
        }

        /// <summary>
        /// Picks the file in the next file dialog.
        /// </summary>
        private static void AnswerFile(string path)
        {
            // Fills the editable file name box and clicks the Open button, ignoring the & mnemonic
            // in its text; it must be queued before the click that opens the dialog.
            Simulated.Answer(dialog =>
            {
                Simulated.All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Simulated.All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            });
        }

        [Fact]
        public void LanguageSetOfTheRightSizeGoesToRomAndOtherSizesAreRefused()
        {
            using (var sim = new Simulated())
            {
                var scmi = Plugged(sim, Memory());
                string rom = Path.Combine(sim.Dir, DEVICE + ".rom");
                string wrong = Path.Combine(sim.Dir, "wrong.raw");
                // A 1408-byte file is the wrong size, so the write must be refused with a message
                // and no .rom file created.
                File.WriteAllBytes(wrong, new byte[1408]);

                AnswerFile(wrong);
                Func<string> message = Simulated.AnswerMessage("OK");
                Simulated.Find<Button>(scmi, "btWriteLangs").PerformClick();
                Assert.Equal("This is not an SCMI language file.", message());
                Assert.False(File.Exists(rom));

                string right = Path.Combine(sim.Dir, "right.raw");
                // Each byte is its index times 7, wrapping, so any shifted or reordered copy would
                // not match the .rom contents.
                byte[] set = Enumerable.Range(0, 1472).Select(i => (byte)(i * 7)).ToArray();
                File.WriteAllBytes(right, set);
                AnswerFile(right);
                Simulated.Find<Button>(scmi, "btWriteLangs").PerformClick();
                Assert.Equal(set, File.ReadAllBytes(rom));
            }
        }

        [Fact]
        public void SelectedErrorListsItsMeaningsAndDeleteClearsTheLog()
        {
            using (var sim = new Simulated())
            {
                var scmi = Plugged(sim, Memory());
                var errors = Simulated.Find<ListBox>(scmi, "libErrList");
                var meanings = Simulated.Find<ListBox>(scmi, "libErrMeanings");
                // Index 1 is the "81000000" entry, whose set bits give the two meanings expected
                // here.
                errors.SelectedIndex = 1;
                Assert.Equal(new object[] { "Comp Discharge Temp Prot", "High Pressure Prot" }, meanings.Items.Cast<object>());

                // Deleting clears both lists and the log in device memory.
                Simulated.Find<Button>(scmi, "btDeleteAllErrors").PerformClick();
                Assert.Empty(errors.Items);
                Assert.Empty(meanings.Items);
                Assert.Empty(Stored(sim).Errors);
            }
        }

        [Fact]
        public void RelayLimitsAndRegulationPtAreEditedInTheirDialogs()
        {
            using (var sim = new Simulated())
            {
                var scmi = Plugged(sim, Memory());
                decimal shown = 0;
                // Setting a relay function to index 5 opens the limits dialog; the callback
                // records the minimum shown (20 from Memory) and changes it before OK.
                Simulated.AnswerDialog("btOK", d => { shown = Simulated.Find<NumericUpDown>(d, "nudMin").Value; Simulated.Find<NumericUpDown>(d, "nudMin").Value = 25; });
                Simulated.Find<ComboBox>(scmi, "cbRel1Function").SelectedIndex = 5;
                Assert.Equal(20, shown);

                // Cancel must discard the new maximum of 90, so the stored maximum stays at 80.
                Simulated.AnswerDialog("btCancel", d => Simulated.Find<NumericUpDown>(d, "nudMax").Value = 90);
                Simulated.Find<ComboBox>(scmi, "cbRel2Function").SelectedIndex = 5;

                Simulated.AnswerDialog("btOK", d => { shown = Simulated.Find<NumericUpDown>(d, "nudRegPTDelta").Value; Simulated.Find<NumericUpDown>(d, "nudRegPTDelta").Value = 4; });
                // Function index 5 opens the regulation PT dialog instead, showing the stored
                // delta of 2.
                Simulated.Find<ComboBox>(scmi, "cbFunction").SelectedIndex = 5;
                Assert.Equal(2, shown);

                Simulated.Find<Button>(scmi, "btWriteSettings").PerformClick();
                SCMISettings stored = Stored(sim);
                Assert.Equal(25, stored.LimitingMinimum);
                Assert.Equal(80, stored.LimitingMaximum);
                Assert.Equal(4m, stored.RegPTDelta);
                Assert.Equal(5, stored.Function);

                // A stored minimum of 90 or more shows and saves as it is.
                byte[] high = Memory();
                // The initializer only rewrites high; the object itself is discarded.
                new SCMISettings(high) { LimitingMinimum = 92, LimitingMaximum = 95 };
                sim.Plug(DEVICE, high);
                Simulated.Find<Button>(scmi, "btReadSettings").PerformClick();
                Simulated.AnswerDialog("btOK", d => shown = Simulated.Find<NumericUpDown>(d, "nudMin").Value);
                Simulated.Find<ComboBox>(scmi, "cbRel3Function").SelectedIndex = 5;
                Assert.Equal(92, shown);
                Simulated.Find<Button>(scmi, "btWriteSettings").PerformClick();
                Assert.Equal(92, Stored(sim).LimitingMinimum);

                // A read that fails partway, here on a blank relay byte, leaves the dialog working.
                high[24] = 0;
                // The OK answer is queued for the error message that the failing read raises.
                sim.Plug(DEVICE, high);
                Simulated.AnswerMessage("OK");
                Simulated.Find<Button>(scmi, "btReadSettings").PerformClick();
                shown = 0;
                Simulated.AnswerDialog("btCancel", d => shown = Simulated.Find<NumericUpDown>(d, "nudMin").Value);
                // The selection goes to 0 and back to 5 so the change event fires again and the
                // dialog opens; it must still show 92.
                Simulated.Find<ComboBox>(scmi, "cbRel3Function").SelectedIndex = 0;
                Simulated.Find<ComboBox>(scmi, "cbRel3Function").SelectedIndex = 5;
                Assert.Equal(92, shown);
            }
        }

        [Fact]
        public void UsingPasswordBeforeAnyReadLeavesTheExceptionsOff()
        {
            using (var sim = new Simulated())
            {
                var scmi = sim.Show(new SCMI.SCMI());
                // With no settings read yet, checking the password box must not enable the
                // exception boxes.
                Simulated.Find<CheckBox>(scmi, "chbUsingPassword").Checked = true;
                Assert.False(Simulated.Find<CheckBox>(scmi, "chbPassExcGoalH").Enabled);
            }
        }

        [Fact]
        public void PasswordThatIsNotHexIsRefusedAndNothingIsWritten()
        {
            using (var sim = new Simulated())
            {
                var scmi = Plugged(sim, Memory());
                byte[] before = sim.Memory(DEVICE);
                Simulated.Find<NumericUpDown>(scmi, "nudGoal").Value = 30m;
                // G is not a hex digit, so the write must stop with a message before anything
                // reaches the device, keeping the unsaved flag set.
                Simulated.Find<HexBox>(scmi, "hbPassword").Text = "12G4";

                Func<string> message = Simulated.AnswerMessage("OK");
                Simulated.Find<Button>(scmi, "btWriteSettings").PerformClick();
                Assert.NotNull(message());
                Assert.Equal(before, sim.Memory(DEVICE));
                Assert.True(scmi.HasUnsavedChanges);
            }
        }

        [Fact]
        public void UcdmaOnWriteOpensTheMemoryWindow()
        {
            using (var sim = new Simulated())
            {
                var scmi = Plugged(sim, Memory());
                // Typing xucdma while the write button has focus opens the FDMA memory window.
                Simulated.Type(Simulated.Find<Button>(scmi, "btWriteSettings"), "xucdma");
                FDMA dma = Application.OpenForms.OfType<FDMA>().Single();
                try
                {
                    // The address is hex, so 10 reads from 0x10; bytes 0x14 and 0x15 show D7 00,
                    // Goal 21.5 in tenths.
                    Simulated.Find<HexBox>(dma, "tbAddress").Text = "10";
                    Simulated.Find<Button>(dma, "btRead").PerformClick();
                    var data = Simulated.Find<TextBox>(dma, "tbData");
                    Assert.StartsWith("0C 00 35 01 D7 00", data.Text);

                    // Only the first byte is replaced, so the write must change 0x10 and leave
                    // 0x12 at 0x35.
                    data.Text = "AA" + data.Text.Substring(2);
                    Simulated.Find<Button>(dma, "btWrite").PerformClick();
                    Assert.Equal(0xAA, sim.Memory(DEVICE)[0x10]);
                    Assert.Equal(0x35, sim.Memory(DEVICE)[0x12]);
                }
                finally
                {
                    // The window is a separate open form, so it is disposed even when an assertion
                    // fails.
                    dma.Dispose();
                }
            }
        }

        [Fact]
        public void BootloaderLeavesThePanelDisabled()
        {
            using (var sim = new Simulated())
            {
                // The bootloader suffix on the device name must leave the panel disabled and the
                // fields unread.
                sim.Plug(DEVICE + " USB HID Bootloader", Memory());
                var scmi = sim.Show(new SCMI.SCMI());
                scmi.Usb.CheckDevicePresent();
                Assert.False(Simulated.Find<Panel>(scmi, "panAll").Enabled);
                Assert.Equal(0m, Simulated.Find<NumericUpDown>(scmi, "nudGoal").Value);
            }
        }

        [Fact]
        public void Scmi02ArrivalFillsTheFieldsAndWriteStoresThem()
        {
            using (var sim = new Simulated())
            {
                var raw = new byte[256];
                new SCMI02Settings(raw) { Percentage0V5 = 20, Percentage10V = 90, DefPeriod = 45, DefLength = 8, DefStop = 12, DefConst1 = 0.5f, DefConst5 = -1.25f };
                // SCMI02 is plugged under its own id, with an image built through SCMI02Settings.
                sim.Plug("536D-3008", raw);
                var scmi02 = sim.Show(new SCMI02());
                scmi02.Usb.CheckDevicePresent();
                Assert.Equal(90m, Simulated.Find<NumericUpDown>(scmi02, "nudPercentage10V").Value);
                Assert.Equal(-1.25m, Simulated.Find<NumericUpDown>(scmi02, "nudDefC5").Value);

                Simulated.Find<NumericUpDown>(scmi02, "nudDefStop").Value = 15;
                // Writing stores the changed DefStop while the other constants survive the round
                // trip through the form's decimal fields.
                Simulated.Find<Button>(scmi02, "btWriteSettings").PerformClick();
                Assert.Equal(15, new SCMI02Settings(sim.Memory("536D-3008")).DefStop);
                Assert.Equal(0.5f, new SCMI02Settings(sim.Memory("536D-3008")).DefConst1);

                Simulated.Find<NumericUpDown>(scmi02, "nudDefStop").Value = 5;
                // Reading without writing replaces the unsaved 5 with the 15 stored on the device.
                Simulated.Find<Button>(scmi02, "btReadSettings").PerformClick();
                Assert.Equal(15m, Simulated.Find<NumericUpDown>(scmi02, "nudDefStop").Value);
            }
        }
    }
}
