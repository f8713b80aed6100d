/*
 * Drives the SCMI03 form, either alone or inside the host MainForm, against a simulated device
 * whose memory image is built by Memory. Each test plugs the image and lets the form read it on
 * the presence check. It then changes controls or answers prepared dialogs, presses Write and
 * decodes the device memory again through Stored to see what reached the device. Dialogs and
 * message boxes are answered in advance, and protected mouse handlers are called by reflection to
 * drag chart points. Covered are settings, password-guarded tabs, the clock sync packet, the
 * equitherm editor, time programs, DHW mode, emergency mode, the error log and the memory window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using TelnoZo.UsbDevices.Common;
using TelnoZo.UsbDevices.Example;
using TelnoZo.UsbDevices.SCMI;
using Xunit;

namespace TelnoZo.UsbDevices.Tests
{
    public class Scmi03Tests
    {
        private const string DEVICE = "534D-300C";

        /// <summary>
        /// Settings of a version 1.05 SCMI-03: DHW on daily, equitherm, three registers and two logged errors.
        /// </summary>
        internal static byte[] Memory()
        {
            var raw = new byte[SCMI03Settings.SIZE];
            // Bytes 26 and 27 hold the version and are set before the settings object wraps the
            // array, which gives 1.05.
            raw[26] = 0x01;
            raw[27] = 0x05;
            // The initializer writes every field through the properties into raw, and raw is then
            // plugged as the device memory.
            var s = new SCMI03Settings(raw)
            {
                Function = 2, Comfort = 1.5m, HeatFixGoal = 45m, CoolFixGoal = 18m, RefRoomGoal = 22m,
                DispTimeout = 60, DispGlow = 8, DispContrast = 10, DhwMode = 2, DhwStart = 45, DhwStop = 52, DhwMaxCompSpeed = 80,
                TurboDhwOn = true, DesinfectionOn = true, DesinfectionValue = 65, BivATMin = -10, BivCompBelow = -5, BivDelay = 30,
                DefrostOffset = 1.5m, DefrostStop = 12, DefrostLength = 8, DefrostPeriod = 45, DefrostITBiv = 30, DefrostITForbid = 22,
                WaterReqDelta = 5, WaterPumpMin = 30, WaterPumpMax = 90, WaterRegP = 10, WaterRegD = 2, WaterRegPeriod = 30,
                WaterOverheatTime = 5m, WaterOverheatValue = 60m, WaterMinPause = 3m, HdoInfluence = 1,
                Rel1Function = 1, Rel2Function = 2, Rel3Function = 0, Rel1Logic = 0, Rel2Logic = 1, Rel3Logic = 0,
                ProtOtMin = 15m, ProtOtMax = 60m, ProtFlowMin = 8m, CompRegPeriod = 20, CompRegP = 5, CompRegMinVal = 30, CompRegMaxVal = 95,
                CompSpeedDivider = 2, FlowmeterConstant = 450, Password = 0x12AB,
                AttRegisterActivation = ERegActivation.Weekly, MSpRegisterActivation = ERegActivation.Daily,
                EkviPoints = new List<DataPoint> { new DataPoint(-20, 50), new DataPoint(-5, 42), new DataPoint(5, 35), new DataPoint(15, 28) },
            };
            // Constant slots 0 to 4 get -1, -0.5, 0, 0.5 and 1.
            for (int i = 0; i < 5; i++) { s.DefConstSet(0.5f * i - 1, i); }
            var att = new Register();
            // The attenuation program is weekly, with day 2 06:00 at +1.5 and day 5 22:30 at -2.
            att.ProgramWeekly = new List<ProgramItem> { Item(2, 6, 0, 1.5f), Item(5, 22, 30, -2f) };
            s.AttRegister = att;
            var msp = new Register();
            msp.ProgramDaily = new List<ProgramItem> { Item(1, 8, 10, 70) };
            s.MSpRegister = msp;
            var dhw = new Register();
            dhw.ProgramDaily = new List<ProgramItem> { Item(1, 5, 0, 1), Item(1, 20, 0, 0) };
            s.DhwRegister = dhw;
            // ErrorAddress 0x10 makes the entry at 768 + 0x10 the newest and the one at 768 the
            // next, so the list shows 14:30 and then 09:30.
            s.ErrorAddress = 0x10;
            byte[] err = { 0, 30, 14, 15, 6, 23, 0x41, 0, 0x04, 0, 0, 0, 0, 0, 0, 0 };
            Array.Copy(err, 0, raw, 768 + 0x10, 16);
            // The older entry differs only in the hour and in byte 6.
            err[2] = 9;
            err[6] = 0x02;
            Array.Copy(err, 0, raw, 768, 16);
            return raw;
        }

        private static ProgramItem Item(int day, int hour, int minute, float value)
        {
            var item = new ProgramItem { Time = new DateTime(2000, 1, day, hour, minute, 0) };
            // A value that survives a cast to byte unchanged goes to CorByte (70, 1, 0). Others,
            // such as 1.5, go to CorFloat.
            if (value == (byte)value) item.CorByte = (byte)value; else item.CorFloat = value;
            return item;
        }

        private static SCMI03Settings Stored(Simulated sim)
        {
            // The simulated memory is cut to SIZE bytes before it is decoded.
            return new SCMI03Settings(sim.Memory(DEVICE).Take(SCMI03Settings.SIZE).ToArray());
        }

        /// <summary>
        /// Plugs the standard image, shows a fresh form and runs the presence check so that the
        /// form holds the image's values.
        /// </summary>
        private static SCMI03 Plugged(Simulated sim)
        {
            sim.Plug(DEVICE, Memory());
            var scmi = sim.Show(new SCMI03());
            scmi.Usb.CheckDevicePresent();
            return scmi;
        }

        private static void Write(SCMI03 scmi)
        {
            Simulated.Find<Button>(scmi, "btWriteSettings").PerformClick();
        }

        [Fact]
        public void ArrivalFillsTheFieldsAndWriteStoresThem()
        {
            using (var sim = new Simulated())
            {
                sim.Plug(DEVICE, Memory());
                MainForm host = sim.Show(new MainForm());
                // The host creates the SCMI03 control itself and reads the plugged device when it
                // is shown, and the status strip gets the read message.
                var scmi = Simulated.Find<SCMI03>(host, "SCMI03");
                Assert.True(scmi.Visible);
                Assert.Equal("Settings read.", Simulated.Find<StatusStrip>(host, "ssStatus").Items[0].Text);
                Assert.Equal("1.05", Simulated.Find<Label>(scmi, "lbVersionX").Text);
                // DhwMode 2 is shown as combo index 1, with the DHW register on Daily.
                Assert.Equal(1, Simulated.Find<ComboBox>(scmi, "cbDhwMode").SelectedIndex);
                Assert.Equal(2, Simulated.Find<ComboBox>(scmi, "cbFunction").SelectedIndex);
                Assert.Equal(52m, Simulated.Find<NumericUpDown>(scmi, "nudDhwStop").Value);
                Assert.Equal(30m, Simulated.Find<NumericUpDown>(scmi, "nudDefITBiv").Value);
                Assert.Equal(450m, Simulated.Find<NumericUpDown>(scmi, "nudFlowConst").Value);
                Assert.Equal(2, Simulated.Find<ComboBox>(scmi, "cbRel2Function").SelectedIndex);
                // The password is shown as six hex digits, padded from 0x12AB.
                Assert.Equal("0012AB", Simulated.Find<HexBox>(scmi, "hbPassword").Text);
                // A fresh read leaves no unsaved changes.
                Assert.False(scmi.HasUnsavedChanges);

                Simulated.Find<NumericUpDown>(scmi, "nudDhwStop").Value = 55;
                Simulated.Find<NumericUpDown>(scmi, "nudWaterPumpMax").Value = 85;
                Simulated.Find<ComboBox>(scmi, "cbFunction").SelectedIndex = 1;
                // With function 1 selected the goal box edits HeatFixGoal, so 48 is stored there.
                Simulated.Find<NumericUpDown>(scmi, "nudGoalTemp").Value = 48;
                Assert.True(scmi.HasUnsavedChanges);
                Write(scmi);
                SCMI03Settings stored = Stored(sim);
                Assert.Equal(55, stored.DhwStop);
                Assert.Equal(85, stored.WaterPumpMax);
                Assert.Equal(1, stored.Function);
                Assert.Equal(48m, stored.HeatFixGoal);
                // Fields the form does not change, such as the password, are written back with
                // their old values.
                Assert.Equal(0x12ABu, stored.Password);
                Assert.Equal("Settings written.", Simulated.Find<StatusStrip>(host, "ssStatus").Items[0].Text);

                Simulated.Find<NumericUpDown>(scmi, "nudDhwStart").Value = 40;
                // Reading discards the local edit and clears the unsaved flag.
                Simulated.Find<Button>(scmi, "btReadSettings").PerformClick();
                Assert.Equal(45m, Simulated.Find<NumericUpDown>(scmi, "nudDhwStart").Value);
                Assert.False(scmi.HasUnsavedChanges);

                Simulated.Find<NumericUpDown>(scmi, "nudDhwStart").Value = 40;
                // Closing with unsaved changes asks a question, and the Yes answer writes the edit
                // to the device before the form closes.
                Simulated.AnswerMessage("Yes");
                host.Close();
                Assert.Equal(40, Stored(sim).DhwStart);
            }
        }

        [Fact]
        public void SyncRtcSendsTheTimeSyncPacket()
        {
            using (var sim = new Simulated())
            {
                var scmi = Plugged(sim);
                var trace = new StringWriter();
                TextWriter console = Console.Out;
                // The USB layer traces packets to Console.Out. The finally block restores the real
                // writer even if the click throws.
                Console.SetOut(trace);
                try
                {
                    Simulated.Find<Button>(scmi, "btRtcSync").PerformClick();
                }
                finally
                {
                    Console.SetOut(console);
                }
                // The packet starts with 00 34, followed by six bytes the pattern leaves open,
                // then the year after 2000 in hex and two zero bytes.
                Assert.Matches("^USB > 00 34 ([0-9A-F]{2} ){6}" + (DateTime.Now.Year - 2000).ToString("X2") + " 00 00 ", trace.ToString());
            }
        }

        private static void Login(string button, string password)
        {
            // Arms the next dialog: its tbPass box gets the password, and then the named button is
            // pressed.
            Simulated.AnswerDialog(button, d => Simulated.Find<TextBox>(d, "tbPass").Text = password);
        }

        [Fact]
        public void ServiceAndProducerTabsOpenOnlyWithTheirPasswords()
        {
            using (var sim = new Simulated())
            {
                var scmi = Plugged(sim);
                var tabs = Simulated.Find<TabControl>(scmi, "tcMain");
                TabPage service = tabs.TabPages[1], producer = tabs.TabPages[2];

                // The device password is 0x12AB, so 12AC, a non-hex text and a cancelled dialog
                // all leave the selection on the first tab.
                Login("btOk", "12AC");
                tabs.SelectedTab = service;
                Assert.Equal(0, tabs.SelectedIndex);
                Login("btOk", "XYZ");
                tabs.SelectedTab = service;
                Assert.Equal(0, tabs.SelectedIndex);
                Login("btCancel", "12AB");
                tabs.SelectedTab = service;
                Assert.Equal(0, tabs.SelectedIndex);
                // Lower-case hex is accepted.
                Login("btOk", "12ab");
                tabs.SelectedTab = service;
                Assert.Same(service, tabs.SelectedTab);

                // The service password does not open the producer tab. That tab needs 3641.
                Login("btOk", "12AB");
                tabs.SelectedTab = producer;
                Assert.Same(service, tabs.SelectedTab);
                Login("btOk", "3641");
                tabs.SelectedTab = producer;
                Assert.Same(producer, tabs.SelectedTab);
                // After the producer login, switching back to the service tab succeeds with no new
                // answer armed.
                tabs.SelectedTab = service;
                Assert.Same(service, tabs.SelectedTab);
            }
        }

        [Fact]
        public void BeforeAnyReadTheServiceTabStaysLockedAndTheGoalAndCurveWait()
        {
            using (var sim = new Simulated())
            {
                var scmi = sim.Show(new SCMI03());
                var tabs = Simulated.Find<TabControl>(scmi, "tcMain");
                // Before any read, the service tab refuses even this entry.
                Login("btOk", "000000");
                tabs.SelectedIndex = 1;
                Assert.Equal(0, tabs.SelectedIndex);

                var function = Simulated.Find<ComboBox>(scmi, "cbFunction");
                function.SelectedIndex = 1;
                // With nothing read, the goal shows its default of 25.
                Assert.Equal(25m, Simulated.Find<NumericUpDown>(scmi, "nudGoalTemp").Value);
                function.SelectedIndex = 2;
                Simulated.Find<Button>(scmi, "btEq").PerformClick();
                // The curve editor does not open while no curve has been read.
                Assert.Empty(Application.OpenForms.OfType<FEkvitherm>());
            }
        }

        /// <summary>
        /// Presses the left button on the point's marker and drags it to the values.
        /// </summary>
        private static void Drag(Form editor, DataPoint from, double x, double y)
        {
            var chart = Simulated.Find<Chart>(editor, "chart1");
            ChartArea area = chart.ChartAreas[0];
            Func<Axis, double, int> pixel = (axis, value) =>
            {
                // Two pixel positions give the axis offset and the value per pixel, so a value
                // maps to the rounded pixel (value - zero) / step. For example, with zero -30 and
                // step 0.1, the value -5 lands on pixel 250.
                double zero = axis.PixelPositionToValue(0), step = axis.PixelPositionToValue(1) - zero;
                return (int)Math.Round((value - zero) / step);
            };
            // The mouse handlers are protected, so reflection calls them to raise the chart's
            // events the way a real drag would.
            MethodInfo move = typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo up = typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance);
            // The first move, with the left button held, lands on the marker and the second on the
            // target. The release then ends the drag.
            move.Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.Left, 0, pixel(area.AxisX, from.XValue), pixel(area.AxisY, from.YValues[0]), 0) });
            move.Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.Left, 0, pixel(area.AxisX, x), pixel(area.AxisY, y), 0) });
            up.Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0) });
        }

        [Fact]
        public void EquithermCurveIsDraggedWithinItsNeighboursAndKeptWithOk()
        {
            using (var sim = new Simulated())
            {
                var scmi = Plugged(sim);
                List<double> shown = null;
                Simulated.AnswerDialog("btOk", editor =>
                {
                    var points = Simulated.Find<Chart>(editor, "chart1").Series[0].Points;
                    shown = points.Select(p => p.XValue).ToList();
                    // Point 1 moves to 0, between its neighbours at -20 and 5. Point 2 is asked to
                    // go to 20, past its neighbour at 15.
                    Drag(editor, points[1], 0, 45);
                    Drag(editor, points[2], 20, 30);
                });
                Simulated.Find<Button>(scmi, "btEq").PerformClick();
                Assert.Equal(new[] { -20.0, -5, 5, 15 }, shown);
                Assert.True(scmi.HasUnsavedChanges);
                Write(scmi);
                List<DataPoint> stored = Stored(sim).EkviPoints;
                // Pixel rounding leaves a small error, hence the 0.2 ranges. Point 2 keeps x = 5
                // because 20 would pass the next point, while its new y is still taken.
                Assert.InRange(stored[1].XValue, -0.2, 0.2);
                Assert.InRange(stored[1].YValues[0], 44.8, 45.2);
                Assert.Equal(5, stored[2].XValue);
                Assert.InRange(stored[2].YValues[0], 29.8, 30.2);

                // Cancel throws away the default curve, so the dragged curve stays.
                Simulated.AnswerDialog("btCancel", editor => Simulated.Find<Button>(editor, "btDefault").PerformClick());
                Simulated.Find<Button>(scmi, "btEq").PerformClick();
                Write(scmi);
                Assert.Equal(5, Stored(sim).EkviPoints[2].XValue);

                Simulated.AnswerDialog("btOk", editor => Simulated.Find<Button>(editor, "btDefault").PerformClick());
                Simulated.Find<Button>(scmi, "btEq").PerformClick();
                Write(scmi);
                // OK after Default stores the default curve: (-20, 45), (-5, 40), (10, 30), (20,
                // 20).
                Assert.Equal(new[] { -20.0, 45, -5, 40, 10, 30, 20, 20 }, Stored(sim).EkviPoints.SelectMany(p => new[] { p.XValue, p.YValues[0] }));
            }
        }

        [Fact]
        public void RegistersShowTheProgramsAndWriteEditedRowsBack()
        {
            using (var sim = new Simulated())
            {
                var scmi = Plugged(sim);
                var att = Simulated.Find<RegisterView>(scmi, "rvAttenuation");
                var msp = Simulated.Find<RegisterView>(scmi, "rvMSp");
                Assert.Equal(ERegActivation.Weekly, att.Activation);
                Assert.Equal(ERegActivation.Daily, msp.Activation);
                Assert.Equal(ERegActivation.Daily, Simulated.Find<RegisterView>(scmi, "rvDhw").Activation);
                var weekly = Simulated.Find<DataGridView>(att, "dgvWeekly");
                // Day 2 is shown as Út, with time and correction as text.
                Assert.Equal(new object[] { "Út", "06:00", "1.5" }, weekly.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                // Unused slots show no day and --- in the other cells.
                Assert.Equal(new object[] { null, "---", "---" }, weekly.Rows[2].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                var daily = Simulated.Find<DataGridView>(msp, "dgvDaily");
                Assert.Equal(new object[] { "08:10", "70" }, daily.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                Assert.Equal(8, daily.Rows.Count);
                Assert.Equal(56, weekly.Rows.Count);

                // Edits are made in the grid cells, and the write collects them.
                daily.Rows[1].Cells[0].Value = "09:00";
                daily.Rows[1].Cells[1].Value = "60";
                weekly.Rows[1].Cells[2].Value = "-3.5";
                Simulated.Find<RadioButton>(msp, "rbWeekly").Checked = true;
                Write(scmi);
                SCMI03Settings stored = Stored(sim);
                ProgramItem item = stored.MSpRegister.ProgramDaily[1];
                // Daily items keep day 1, so 09:00 becomes 2000-01-01 09:00. The value 60 is
                // whole, so it goes to CorByte.
                Assert.Equal(new DateTime(2000, 1, 1, 9, 0, 0), item.Time);
                Assert.Equal(60, item.CorByte);
                // -3.5 is not whole and lands in CorFloat, compared to three decimals. The row
                // keeps the time it had in Memory.
                Assert.Equal(-3.5f, stored.AttRegister.ProgramWeekly[1].CorFloat, 3);
                Assert.Equal(new DateTime(2000, 1, 5, 22, 30, 0), stored.AttRegister.ProgramWeekly[1].Time);
                // The untouched empty row stays invalid.
                Assert.False(stored.AttRegister.ProgramWeekly[2].IsValid);
                Assert.Equal(ERegActivation.Weekly, stored.MSpRegisterActivation);
            }
        }

        [Fact]
        public void DhwModeFollowsTheComboAndTheRegisterActivation()
        {
            using (var sim = new Simulated())
            {
                var scmi = Plugged(sim);
                var dhw = Simulated.Find<RegisterView>(scmi, "rvDhw");
                // The DHW mode comes from the combo and the register activation together. With the
                // combo on, Weekly gives 3, Off gives 1 and Daily gives 2 as read. Combo index 0
                // gives 0 whatever the register says.
                Simulated.Find<RadioButton>(dhw, "rbWeekly").Checked = true;
                Write(scmi);
                Assert.Equal(3, Stored(sim).DhwMode);
                Simulated.Find<RadioButton>(dhw, "rbOff").Checked = true;
                Write(scmi);
                Assert.Equal(1, Stored(sim).DhwMode);
                Simulated.Find<ComboBox>(scmi, "cbDhwMode").SelectedIndex = 0;
                Simulated.Find<RadioButton>(dhw, "rbDaily").Checked = true;
                Write(scmi);
                Assert.Equal(0, Stored(sim).DhwMode);
                // Changing the mode keeps the turbo flag.
                Assert.True(Stored(sim).TurboDhwOn);

                byte[] memory = Memory();
                // A new image with mode 3 is plugged over the old one and read, which shows combo
                // index 1 and Weekly activation.
                new SCMI03Settings(memory).DhwMode = 3;
                sim.Plug(DEVICE, memory);
                Simulated.Find<Button>(scmi, "btReadSettings").PerformClick();
                Assert.Equal(1, Simulated.Find<ComboBox>(scmi, "cbDhwMode").SelectedIndex);
                Assert.Equal(ERegActivation.Weekly, dhw.Activation);
            }
        }

        [Fact]
        public void EmergencyModeForcesTheFunctionBackToHeatingFixed()
        {
            using (var sim = new Simulated())
            {
                var scmi = Plugged(sim);
                var function = Simulated.Find<ComboBox>(scmi, "cbFunction");
                Assert.Equal(2, function.SelectedIndex);
                // Checking emergency forces function 1 and shows its goal of 45.
                Simulated.Find<CheckBox>(scmi, "chbEmergency").Checked = true;
                Assert.Equal(1, function.SelectedIndex);
                Assert.Equal(45m, Simulated.Find<NumericUpDown>(scmi, "nudGoalTemp").Value);
                // Function 4 is refused and falls back to 1, while 0 is accepted and disables the
                // goal box.
                function.SelectedIndex = 4;
                Assert.Equal(1, function.SelectedIndex);
                function.SelectedIndex = 0;
                Assert.Equal(0, function.SelectedIndex);
                Assert.False(Simulated.Find<NumericUpDown>(scmi, "nudGoalTemp").Enabled);
            }
        }

        [Fact]
        public void SelectedErrorShowsItsCodeAndMeaningsAndDeleteClearsTheLog()
        {
            using (var sim = new Simulated())
            {
                var scmi = Plugged(sim);
                var errors = Simulated.Find<ListBox>(scmi, "libErrList");
                var meanings = Simulated.Find<ListBox>(scmi, "libErrMeanings");
                // Entries are listed newest first, as dd.MM.yyyy HH:mm.
                Assert.Equal(new object[] { "15.06.2023 14:30", "15.06.2023 09:30" }, errors.Items.Cast<object>());
                errors.SelectedIndex = 0;
                // The code with a colon heads the list, followed by its meanings.
                Assert.Equal(new object[] { "4100040000000000:", "Ambient sensor", "High pressure", "Water hi-temp" }, meanings.Items.Cast<object>());

                Simulated.Find<Button>(scmi, "btDeleteAllErrors").PerformClick();
                Assert.Empty(errors.Items);
                Assert.Empty(meanings.Items);
                // The delete also empties the log in the device, and the device memory keeps its
                // size of 1280 bytes.
                Assert.Empty(Stored(sim).Errors);
                Assert.Equal(1280, sim.Memory(DEVICE).Length);
            }
        }

        [Fact]
        public void UcdmaOnWriteOpensTheMemoryWindowWithSixteenBitAddresses()
        {
            using (var sim = new Simulated())
            {
                var scmi = Plugged(sim);
                Simulated.Type(Simulated.Find<Button>(scmi, "btWriteSettings"), "ucdma");
                // The memory window is not answered in advance here. It is found among the open
                // forms after typing, and it is disposed in finally so that it does not outlive
                // the test.
                FDMA dma = Application.OpenForms.OfType<FDMA>().Single();
                try
                {
                    // This device takes four-digit addresses. The expected eight bytes are taken
                    // from a fresh Memory image at 0x400 and formatted as two-digit hex.
                    Simulated.Find<HexBox>(dma, "tbAddress").Text = "0400";
                    Simulated.Find<Button>(dma, "btRead").PerformClick();
                    Assert.StartsWith(string.Join(" ", Memory().Skip(0x400).Take(8).Select(b => b.ToString("X2"))), Simulated.Find<TextBox>(dma, "tbData").Text);
                }
                finally
                {
                    dma.Dispose();
                }
            }
        }
    }
}
