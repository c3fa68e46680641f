/*
 * Integration tests that drive ISPForm against a Device started with options such as PID, flash
 * size or read protection. They check that Connect fills the chip, page and option-byte fields,
 * and that a second Connect disconnects. They also check that a 12-byte option chip changes the
 * layout, that unprotecting lets Connect succeed, and that a silent port fails the handshake.
 */
using System.Diagnostics;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace ISP.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void ConnectShowsChipInfoAndOptionBytes()
        {
            using (Device device = new Device("--pid 0410 --flash 128"))
            using (ISPForm form = device.OpenForm())
            {
                // Checked before Connect; the W_ option assertions below depend on it.
                form.Find<CheckBox>("W_OptionCheckBox").Checked = true;
                form.Connect();

                Assert.Equal("断开", form.ConnectButton.Text);
                Assert.True(form.FunControl.Enabled);
                Assert.Equal("APM32F1_Med-density_128K", form.Find<ComboBox>("ChipComboBox").Text);
                Assert.Equal("0410", form.PID_TextBox.Text);
                // Read as the high and low nibbles of the first byte Get returns.
                Assert.Equal("2.2", form.textBox7.Text);
                // PID 0410 with 128 KB and 1024-byte pages gives 128 pages, numbered 0 to 127.
                Assert.Equal(127, form.Find<NumericUpDown>("FinalPageUpDown").Maximum);
                Assert.Equal("00FF5AA5", form.Find<Label>("W_Optionlabel1").Text);
                Assert.Equal("00FF00FF", form.Find<Label>("W_Optionlabel2").Text);
                Assert.Equal("FF", form.W_DataText0.Text);
                Assert.Equal("00FF5AA5", form.Find<Label>("R_Optionlabel1").Text);
            }
        }

        [Fact]
        public void DisconnectClosesThePortAndConnectsAgain()
        {
            using (Device device = new Device(""))
            using (ISPForm form = device.OpenForm())
            {
                form.Connect();
                // A Connect on an open connection disconnects.
                form.Connect();
                Assert.Equal("连接", form.ConnectButton.Text);
                // serialPort is static, so this sees the same port the form opened.
                Assert.False(RS232.serialPort.IsOpen);
                Assert.False(form.FunControl.Enabled);

                form.Connect();
                Assert.Equal("断开", form.ConnectButton.Text);
            }
        }

        [Fact]
        public void TwelveByteChipSwitchesTheOptionLayout()
        {
            using (Device device = new Device("--pid 0440 --flash 64"))
            using (ISPForm form = device.OpenForm())
            {
                form.Find<CheckBox>("W_OptionCheckBox").Checked = true;
                form.Connect();

                Assert.Equal("APM32F030/051_64K", form.Find<ComboBox>("ChipComboBox").Text);
                Assert.Equal(12, form.optByteNum);
                Assert.Equal("AA", form.W_RDPCheckBox.Tag);
                Assert.True(form.Find<CheckBox>("W_BOOT1").Visible);
                Assert.False(form.Find<Panel>("W_WRP_2_3_Panel").Visible);
                Assert.Equal("00FF55AA", form.Find<Label>("W_Optionlabel1").Text);
                // Two hex characters per option byte: 12 bytes give 24, which WriteOption reads
                // from the right.
                Assert.Equal(24, form.Get_W_OptWordStr().Length);
            }
        }

        [Fact]
        public void RemovingProtectionErasesAndReconnects()
        {
            using (Device device = new Device("--protected"))
            using (ISPForm form = device.OpenForm())
            {
                Order order = Reach.Get<Order>(form, "order");
                // The timeout is given in seconds, so reads wait 1000 ms.
                Reach.Get<RS232>(form, "portOper").OpenPort(device.Port, "460800", "1");
                Assert.True(order.SendHandShakeCode());
                // Returns true because the chip answered; its NACK sets readProtect.
                Assert.True(order.ReadProtectStatus());
                Assert.True(order.readProtect);

                // What RemoveProtection does once the user answers Yes.
                Assert.True(order.ReadoutUnprotect());
                form.Connect();

                Assert.Equal("断开", form.ConnectButton.Text);
                Assert.False(order.readProtect);
            }
        }

        [Fact]
        public void NoAnswerFailsTheHandshake()
        {
            // A pseudo-terminal that nothing answers on.
            using (Process silent = Process.Start(new ProcessStartInfo("python3",
                "-c \"import os,time;m,s=os.openpty();print(os.ttyname(s),flush=True);time.sleep(60)\"")
            { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    // The helper prints the pseudo-terminal's device name, which becomes the port
                    // name; nothing writes back, so the handshake times out after 1 s.
                    new RS232().OpenPort(silent.StandardOutput.ReadLine(), "460800", "1");
                    Assert.False(new Order().SendHandShakeCode());
                }
                finally
                {
                    // A new RS232 closes the same static port that the earlier instance opened.
                    new RS232().ClosePort();
                    silent.Kill();
                }
            }
        }
    }
}
