/*
 * Runs the GeneralDevice control on a simulated HID device by setting its inputs and clicking its
 * buttons by control name. It checks that a present device enables sending and that text and hex
 * replies are listed. It also checks that bad hex is refused, that the lists can be cleared, and
 * that closing raises HideMeRequest. With ids that match no plugged device, the send buttons stay
 * disabled.
 */
using System.Windows.Forms;
using Xunit;

namespace TelnoZo.UsbDevices.Tests
{
    public class GeneralDeviceTests
    {
        [Fact]
        public void SendsTextAndHexAndShowsTheReplies()
        {
            using (var sim = new Simulated())
            {
                // The device is plugged with two bytes of memory, 0x41 and 0x42, which come back
                // in the hex reply below.
                sim.Plug("1234-ABCD", new byte[] { 0x41, 0x42 });
                var device = sim.Show(new GeneralDevice.GeneralDevice());
                Simulated.Find<NumericUpDown>(device, "nudVid").Value = 0x1234;
                Simulated.Find<NumericUpDown>(device, "nudPid").Value = 0xABCD;
                Simulated.Find<Button>(device, "btCheckPresent").PerformClick();
                // Both send buttons are enabled only after the presence check has found the
                // device.
                Assert.True(Simulated.Find<Button>(device, "btSendText").Enabled);
                Assert.True(Simulated.Find<Button>(device, "btSendHex").Enabled);

                Simulated.Find<TextBox>(device, "tbSendText").Text = "hi";
                Simulated.Find<Button>(device, "btSendText").PerformClick();
                var rxText = Simulated.Find<ListBox>(device, "elbRxText");
                Assert.Contains(" : _hi___", (string)rxText.Items[0]);

                // FILL_BUFF_8 of two bytes at address 0: the device answers its header and memory.
                Simulated.Find<TabControl>(device, "tcTxMode").SelectedIndex = 1;
                Simulated.Find<TextBox>(device, "tbSendHex").Text = "31 00-02";
                Simulated.Find<Button>(device, "btSendHex").PerformClick();
                var rxHex = Simulated.Find<ListBox>(device, "elbRxHex");
                // The reply repeats the header 00 31 00 02 and is followed by the two memory
                // bytes; it is the second line in the hex list.
                Assert.Contains(" : 00 31 00 02 41 42 00 ", (string)rxHex.Items[1]);
                Assert.Contains("Data received.", (string)Simulated.Find<ListBox>(device, "elbInfo").Items[Simulated.Find<ListBox>(device, "elbInfo").Items.Count - 1]);

                // A pair that is not hex is refused: nothing is sent and the text stays.
                System.Func<string> refused = Simulated.AnswerMessage("OK");
                Simulated.Find<TextBox>(device, "tbSendHex").Text = "31 0G";
                Simulated.Find<Button>(device, "btSendHex").PerformClick();
                Assert.NotNull(refused());
                // The hex list still has its two lines, so nothing was sent or received for the
                // bad text.
                Assert.Equal(2, rxHex.Items.Count);
                Assert.Equal("31 0G", Simulated.Find<TextBox>(device, "tbSendHex").Text);

                Simulated.Find<Button>(device, "btClear").PerformClick();
                Assert.Empty(rxText.Items);
                Assert.Empty(rxHex.Items);

                bool hidden = false;
                device.HideMeRequest += delegate { hidden = true; };
                Simulated.Find<Button>(device, "btClose").PerformClick();
                Assert.True(hidden);
            }
        }

        [Fact]
        public void IdsWithNoDeviceLeaveTheSendButtonsDisabled()
        {
            using (var sim = new Simulated())
            {
                var device = sim.Show(new GeneralDevice.GeneralDevice());
                // Only the vendor id is changed, and no device was plugged, so the presence check
                // finds nothing.
                Simulated.Find<NumericUpDown>(device, "nudVid").Value = 0x4321;
                Simulated.Find<Button>(device, "btCheckPresent").PerformClick();
                Assert.False(Simulated.Find<Button>(device, "btSendText").Enabled);
                Assert.False(Simulated.Find<Button>(device, "btSendHex").Enabled);
            }
        }
    }
}
