/*
 * Exercises the write tab against the stub: full and page erase, .bin and .hex writes with erase
 * of the used pages and optional verify, refusal of a hex line with a bad checksum, verify against
 * a changed file, option byte edits, Go, and stopping a run midway. RunWrite repeats the checks
 * and counting of the run button before the steps start, so the progress maximum covers the erase,
 * write and verify that follow. Most tests then compare the result rows, a 100% counter and bytes
 * read back through Order.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ISP.Tests
{
    public class WriteTests
    {
        /// <summary>
        /// One erased 1 KB page, 0xFF in every byte, compared whole or cut down with Take.
        /// </summary>
        private static readonly byte[] Erased = Enumerable.Repeat((byte)0xFF, 1024).ToArray();

        [Fact]
        public void EraseAllClearsTheWholeFlash()
        {
            using (Device device = new Device(""))
            using (ISPForm form = device.OpenForm())
            {
                form.Connect();
                // The last KB before 0x08020000, the end of the 128 KB flash, so a full erase must
                // reach the top.
                form.WriteChip(0x0801FC00, Reach.Pattern(1024, 1));
                form.Find<RadioButton>("EraseAllButton").Checked = true;

                form.RunSteps("writeNodeList", Reach.Get<int>(form, "writeNum"));

                Assert.Equal(new[] { "擦除全部空间:成功" }, form.Results());
                Assert.Equal("100%", form.Find<Label>("CounterLabel").Text);
                // Read back as four 256-byte reads, joined to compare against the 1 KB erased
                // page.
                Assert.Equal(Erased, form.ReadChip(0x0801FC00, 256).Concat(form.ReadChip(0x0801FD00, 256))
                    .Concat(form.ReadChip(0x0801FE00, 256)).Concat(form.ReadChip(0x0801FF00, 256)));
            }
        }

        [Fact]
        public void ErasePageClearsOnlyTheChosenPages()
        {
            using (Device device = new Device(""))
            using (ISPForm form = device.OpenForm())
            {
                form.Connect();
                form.WriteChip(0x08000000, Reach.Pattern(7 * 1024, 1));
                form.Find<RadioButton>("EraseSpecifyButton").Checked = true;
                // What EraseIsSatisfy takes from the page boxes before its question.
                Function function = Reach.Get<Function>(form, "function");
                // Pages 2 through 5 inclusive, at 1 KB each, span 0x08000800 to 0x080017FF.
                function.startPage = 2;
                function.endPage = 5;

                // Page erase adds GetProgressNum("Erase") to writeNum, so the counter still ends
                // at 100%.
                form.RunSteps("writeNodeList", Reach.Get<int>(form, "writeNum") + function.GetProgressNum("Erase"));

                Assert.Equal(new[] { "擦除指定空间:成功" }, form.Results());
                Assert.Equal("100%", form.Find<Label>("CounterLabel").Text);
                // Four bytes on each side of both edges are checked. The end of page 1 and the
                // start of page 6 keep the pattern, while the start of page 2 and the end of page
                // 5 read 0xFF.
                Assert.Equal(Reach.Pattern(7 * 1024, 1).Skip(0x7FC).Take(4), form.ReadChip(0x080007FC, 4));
                Assert.Equal(Erased.Take(4), form.ReadChip(0x08000800, 4));
                Assert.Equal(Erased.Take(4), form.ReadChip(0x080017FC, 4));
                Assert.Equal(Reach.Pattern(7 * 1024, 1).Skip(0x1800).Take(4), form.ReadChip(0x08001800, 4));
            }
        }

        /// <summary>
        /// Counts and checks as RunButton_Click does for 写入文件 with 擦除使用空间, then runs the steps.
        /// </summary>
        private static Function RunWrite(ISPForm form, string file, string address)
        {
            Function function = Reach.Get<Function>(form, "function");
            form.Find<CheckBox>("WriteCheckBox").Checked = true;
            form.Find<TextBox>("DfileTextBox").Text = file;
            form.Find<TextBox>("AddInput").Text = address;
            // Invoke copies any ref or out result back into this array, so count[0] is read after
            // the call rather than writeNum.
            object[] count = { Reach.Get<int>(form, "writeNum") };
            Assert.True((bool)Reach.Call(form, "WriteIsSatisfy", count));
            // GetUsedMemory runs before the erase count is taken, so that count follows the used
            // range.
            function.GetUsedMemory();
            int total = (int)count[0] + function.GetProgressNum("Erase");
            if (form.Find<CheckBox>("VerifyCheckBox").Checked)
            {
                total += function.GetProgressNum("Verify");
            }
            form.RunSteps("writeNodeList", total);
            return function;
        }

        [Fact]
        public void WriteBinErasesUsedPagesWritesAndVerifies()
        {
            using (Device device = new Device(""))
            using (ISPForm form = device.OpenForm())
            {
                form.Connect();
                // Zeros first, so erased pages show 0xFF and pages outside the used range still
                // read 0.
                form.WriteChip(0x08000000, new byte[5 * 1024]);
                byte[] data = Reach.Pattern(3000, 3);
                form.Find<CheckBox>("VerifyCheckBox").Checked = true;

                Function function = RunWrite(form, Reach.TempFile(".bin", data), "8000400");

                // 3000 bytes from 0x08000400 end at 0x08000FB7. The used pages run from 0x400/1024
                // = 1 to 0xFB7/1024 = 3, which leaves pages 0 and 4 holding zeros.
                Assert.Equal(1, function.startPage);
                Assert.Equal(3, function.endPage);
                Assert.Equal(new[] { "擦除使用空间:成功", "写入文件:成功", "下载后校验:成功" }, form.Results());
                Assert.Equal("100%", form.Find<Label>("CounterLabel").Text);
                Assert.Equal(data.Take(256), form.ReadChip(0x08000400, 256));
                // 2816 is 11 × 256, so these 184 bytes are the short final chunk of the 3000.
                Assert.Equal(data.Skip(2816), form.ReadChip(0x08000400 + 2816, 184));
                Assert.Equal(new byte[4], form.ReadChip(0x080003FC, 4));
                Assert.Equal(new byte[4], form.ReadChip(0x08001000, 4));
            }
        }

        [Fact]
        public void WriteHexPlacesEachAddressRange()
        {
            using (Device device = new Device(""))
            using (ISPForm form = device.OpenForm())
            {
                form.Connect();
                // Two 16-byte data records, at 0x08000000 and 0x08001000, with a type 05 start
                // address record between them. In the first data record, 0x10 plus the data bytes
                // 0 to 15 (0x78) gives 0x88, so its checksum is 0x78.
                string hex = ":020000040800F2\r\n:10000000000102030405060708090A0B0C0D0E0F78\r\n:0400000508000000EF\r\n"
                    + ":10100000A0A1A2A3A4A5A6A7A8A9AAABACADAEAF68\r\n:00000001FF\r\n";

                // The address box is empty because hex records carry their own addresses.
                Function function = RunWrite(form, Reach.TempFile(".hex", Encoding.ASCII.GetBytes(hex)), "");

                Assert.Equal(new[] { "擦除使用空间:成功", "写入文件:成功" }, form.Results());
                // The record at offset 0x1000 lies in page 4, so the used range ends there, and
                // the bytes between the two records stay 0xFF.
                Assert.Equal(4, function.endPage);
                Assert.Equal(Enumerable.Range(0, 16).Select(i => (byte)i), form.ReadChip(0x08000000, 16));
                Assert.Equal(Erased.Take(16), form.ReadChip(0x08000010, 16));
                Assert.Equal(Enumerable.Range(0xA0, 16).Select(i => (byte)i), form.ReadChip(0x08001000, 16));
            }
        }

        [Fact]
        public void HexLineWithBadChecksumIsRefused()
        {
            // Same data line as in the test above, but it ends in 77 where 78 matches its bytes.
            string file = Reach.TempFile(".hex", Encoding.ASCII.GetBytes(
                ":020000040800F2\n:10000000000102030405060708090A0B0C0D0E0F77\n:00000001FF\n"));
            // Function is built with null, since only hex parsing runs here.
            Function function = new Function(null);

            FormatException err = Assert.Throws<FormatException>(() => Reach.Call(function, "ReadHexFile", file, null));
            // The message names the failing line counted from 1, so the second line gives 第2行.
            Assert.Contains("第2行", err.Message);
        }

        [Fact]
        public void VerifyFailsWhenTheChipDiffersFromTheFile()
        {
            using (Device device = new Device(""))
            using (ISPForm form = device.OpenForm())
            {
                form.Connect();
                byte[] data = Reach.Pattern(1024, 5);
                form.WriteChip(0x08000000, data);
                // Flipping one bit at offset 600 makes the file differ from the chip in a single
                // byte, and that alone must make VerifyFlash return false.
                data[600] ^= 0x01;
                Function function = Reach.Get<Function>(form, "function");
                Assert.True(function.PrepareWrite(Reach.TempFile(".bin", data), "8000000"));
                form.ResetProgress(function.GetProgressNum("Verify"));

                Assert.False(function.VerifyFlash());
            }
        }

        [Fact]
        public void OptionEditsRebuildTheLabelsAndAreWritten()
        {
            using (Device device = new Device(""))
            using (ISPForm form = device.OpenForm())
            {
                form.Connect();
                form.Find<CheckBox>("W_OptionCheckBox").Checked = true;
                // Editing the data box and one user bit must rebuild both label words before
                // anything is written.
                form.W_DataText0.Text = "12";
                form.W_nRST_STOP.Checked = false;
                Assert.Equal("00FFED12", form.Find<Label>("W_Optionlabel2").Text);
                Assert.Equal("02FD5AA5", form.Find<Label>("W_Optionlabel1").Text);

                form.RunSteps("writeNodeList", Reach.Get<int>(form, "writeNum"));

                Assert.Equal(new[] { "写入选项字节:成功" }, form.Results());
                Assert.Equal("100%", form.Find<Label>("CounterLabel").Text);
                Assert.False(form.readProtectFlag);
                form.Connect();
                form.Connect();
                // The bytes read back are the label words low byte first, for example 00FFED12
                // read back as 12 ED FF 00.
                Assert.Equal(new byte[] { 0xA5, 0x5A, 0xFD, 0x02, 0x12, 0xED, 0xFF, 0x00 },
                    Reach.Get<Function>(form, "function").r_optionWord.Take(8));
                Assert.Equal("00FFED12", form.Find<Label>("R_Optionlabel2").Text);
            }
        }

        [Fact]
        public void GoLeavesTheBootLoader()
        {
            using (Device device = new Device(""))
            using (ISPForm form = device.OpenForm())
            {
                form.Connect();
                Order order = Reach.Get<Order>(form, "order");

                // After Go, ReadProtectStatus must return false and a new handshake must succeed.
                Assert.True(Reach.Get<Function>(form, "function").Go());

                Assert.False(order.ReadProtectStatus());
                Assert.True(order.SendHandShakeCode());
            }
        }

        [Fact]
        public void StopEndsTheRunAfterTheCurrentStep()
        {
            using (Device device = new Device(""))
            using (ISPForm form = device.OpenForm())
            {
                form.Connect();
                form.Find<CheckBox>("VerifyCheckBox").Checked = true;
                // 中止 answered Yes while the file is being written.
                Thread stopper = new Thread(() =>
                {
                    // successNum is polled from a background thread, and stopRun is set once it
                    // passes 64, while the 64 KB write is running on the test thread.
                    while (Reach.Get<int>(form, "successNum") <= 64)
                    {
                        Thread.Sleep(1);
                    }
                    form.stopRun = true;
                });
                // A background thread cannot keep the test process alive if it is still polling.
                stopper.IsBackground = true;
                stopper.Start();

                RunWrite(form, Reach.TempFile(".bin", Reach.Pattern(64 * 1024, 9)), "8000000");

                // There is no verify row: the step under way when stopRun is set completes, the
                // next is skipped, and RunButton is enabled again.
                Assert.Equal(new[] { "擦除使用空间:成功", "写入文件:成功" }, form.Results());
                Assert.True(form.Find<Button>("RunButton").Enabled);
            }
        }
    }
}
