/*
 * Exercises the read tab against the stub: option bytes read into the read-only editor, the whole
 * flash saved as .bin and as Intel HEX, and a read that fails once read protection is on.
 * ReadFlashTo writes a known pattern at 0x08000400 through the form's Order and runs the read
 * steps into a file. It requires one success row and a 100% counter, so each file test only checks
 * what the file holds around that pattern.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ISP.Tests
{
    public class ReadTests
    {
        [Fact]
        public void ReadOptionBytesFillsTheReadOnlyEditor()
        {
            using (Device device = new Device("--pid 0414 --flash 512"))
            using (ISPForm form = device.OpenForm())
            {
                form.Connect();
                form.Find<CheckBox>("R_OptionCheckBox").Checked = true;

                // The maximum is the form's own readNum, and the counter must still end at 100%.
                form.RunSteps("readNodeList", Reach.Get<int>(form, "readNum"));

                Assert.Equal(new[] { "读出选项字节:成功" }, form.Results());
                Assert.Equal("100%", form.Find<Label>("CounterLabel").Text);
                Assert.Equal("00FF5AA5", form.Find<Label>("R_Optionlabel1").Text);
                Assert.True(form.Find<CheckBox>("R_WDG_SW").Checked);
                Assert.False(form.Find<CheckBox>("R_RDPCheckBox").Checked);
            }
        }

        /// <summary>
        /// Connects, puts data at 0x08000400 and runs 读出文件 to the given file.
        /// </summary>
        private static ISPForm ReadFlashTo(Device device, string file, byte[] data)
        {
            ISPForm form = device.OpenForm();
            form.Connect();
            form.WriteChip(0x08000400, data);
            form.Find<CheckBox>("ReadCheckBox").Checked = true;
            form.Find<TextBox>("UfileTextBox").Text = file;
            // GetProgressNum("Read") gives the maximum that the read step exactly fills.
            form.RunSteps("readNodeList", Reach.Get<Function>(form, "function").GetProgressNum("Read"));
            Assert.Equal(new[] { "读出文件:成功" }, form.Results());
            Assert.Equal("100%", form.Find<Label>("CounterLabel").Text);
            return form;
        }

        [Fact]
        public void ReadFlashToBinSavesTheWholeFlash()
        {
            string file = Path.Combine(Path.GetTempPath(), "isp-test-read.bin");
            byte[] data = Reach.Pattern(600, 2);
            using (Device device = new Device(""))
            using (ReadFlashTo(device, file, data))
            {
                byte[] saved = File.ReadAllBytes(file);
                // With no stub options the saved file holds 128 KB, the whole flash and not just
                // the written part.
                Assert.Equal(128 * 1024, saved.Length);
                // The pattern sits at file offset 0x400, which matches address 0x08000400. Every
                // byte around it must read 0xFF.
                Assert.Equal(data, saved.Skip(0x400).Take(600));
                Assert.All(saved.Take(0x400).Concat(saved.Skip(0x400 + 600)), b => Assert.Equal(0xFF, b));
            }
        }

        [Fact]
        public void ReadFlashToHexParsesBackToTheSameBytes()
        {
            string file = Path.Combine(Path.GetTempPath(), "isp-test-read.hex");
            using (Device device = new Device("--pid 0414 --flash 256"))
            using (ISPForm form = ReadFlashTo(device, file, Reach.Pattern(600, 4)))
            {
                string[] lines = File.ReadAllLines(file);
                // Extended linear address records. For the first, 02+00+00+04+08+00 is 0x0E, so
                // the checksum is 0xF2. After 4096 data lines of 16 bytes, which is 64 KB, the
                // upper address becomes 0x0801 and its checksum 0xF1.
                Assert.Equal(":020000040800F2", lines[0]);
                Assert.Equal(":020000040801F1", lines[1 + 4096]);
                // End-of-file record.
                Assert.Equal(":00000001FF", lines.Last());

                Function function = Reach.Get<Function>(form, "function");
                // The saved hex goes back through the write path. It must parse to 1024 write
                // steps, and VerifyFlash must then match it against the chip.
                Assert.True(function.PrepareWrite(file, ""));
                Assert.Equal(1024, function.GetProgressNum("Write"));
                form.ResetProgress(1024);
                Assert.True(function.VerifyFlash());
            }
        }

        [Fact]
        public void ReadFailsOnAReadProtectedChip()
        {
            using (Device device = new Device(""))
            using (ISPForm form = device.OpenForm())
            {
                form.Connect();
                form.Find<CheckBox>("W_OptionCheckBox").Checked = true;
                // With this box set, WriteOption must succeed and leave the form's readProtectFlag
                // true.
                form.W_RDPCheckBox.Checked = true;
                Function function = Reach.Get<Function>(form, "function");

                Assert.True(function.WriteOption());
                Assert.True(form.readProtectFlag);

                form.ResetProgress(function.GetProgressNum("Read"));
                // ReadFlash reports failure by returning false. Order's status query and its
                // readProtect flag both show protection.
                Assert.False(function.ReadFlash());
                Assert.True(Reach.Get<Order>(form, "order").ReadProtectStatus());
                Assert.True(Reach.Get<Order>(form, "order").readProtect);
            }
        }
    }
}
