/*
 * Carries out chip operations on top of Order's bootloader commands and keeps the chip and file
 * state they share in fields. GetMcuInfo must run first, because it picks the erase command, page
 * size and flash size from the chip's replies and PID. PrepareWrite turns a HEX or binary file
 * into a 4-byte-padded image and a start address. GetUsedMemory, GetProgressNum, ErasePage,
 * WriteFlash, VerifyFlash and Go then read that image and address. The loops move data in 256-byte
 * blocks or single pages and call form.UpdateProgressBar once per step, matching the counts
 * GetProgressNum returns.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ISP
{
    /// <summary>
    /// 芯片操作。公共无参bool方法是ProgramFile.config中的步骤，由窗体在工作线程中按名调用
    /// </summary>
    public class Function
    {
        /// <summary>
        /// Base of main flash: page numbers count from here, ReadFlash starts here, and it is the
        /// write address until a file is loaded.
        /// </summary>
        private const uint FlashAddress = 0x08000000;
        private const uint OptionAddress = 0x1FFFF800;
        /// <summary>
        /// Matches the 256-byte limit of one read or write command, so each block is one bootloader
        /// transfer and one progress step.
        /// </summary>
        private const int BlockSize = 256;
        private ISPForm form;
        private Order order = new Order();
        /// <summary>
        /// Page count set by GetMcuInfo as flashSize / pageSize, e.g. 128 KB with 1024-byte pages
        /// gives 128.
        /// </summary>
        public int flashPage;
        public byte[] r_optionWord = new byte[16];
        /// <summary>
        /// Inclusive page range that ErasePage erases, computed by GetUsedMemory from the loaded
        /// image.
        /// </summary>
        public int startPage;
        public int endPage;
        /// <summary>
        /// pageSize and flashSize are set only by GetMcuInfo, and only for PIDs in its table.
        /// </summary>
        private int pageSize;
        private int flashSize;
        /// <summary>
        /// 芯片Get命令列出的擦除命令：0x43或0x44
        /// </summary>
        private byte eraseCode;
        /// <summary>
        /// Image built by PrepareWrite, always a multiple of 4 bytes long; null until a file has
        /// loaded.
        /// </summary>
        private byte[] writeData;
        private uint writeAddress = FlashAddress;

        public Function(ISPForm form)
        {
            this.form = form;
        }

        /// <summary>
        /// 获取固件版本、PID及flash容量
        /// </summary>
        /// <param name="firmwareVer"></param>
        /// <param name="PID"></param>
        /// <param name="MCUFlash"></param>
        /// <returns></returns>
        public bool GetMcuInfo(ref string firmwareVer, ref string PID, ref string MCUFlash)
        {
            // Get returns the bootloader version byte followed by the supported command codes; Get
            // ID returns the two-byte PID.
            byte[] info = order.GetInfo(0x00);
            byte[] id = order.GetInfo(0x02);
            if (info == null || id == null || id.Length != 2)
            {
                form.ShowError("读取芯片信息失败");
                return false;
            }
            // The high nibble is the major version and the low nibble the minor, so 0x22 gives
            // "2.2".
            firmwareVer = (info[0] >> 4) + "." + (info[0] & 0x0F);
            // Searching from index 1 skips the version byte, so only a listed 0x44 command selects
            // extended erase; otherwise 0x43 is used.
            eraseCode = Array.IndexOf(info, (byte)0x44, 1) > 0 ? (byte)0x44 : (byte)0x43;
            // PID bytes 0x04 and 0x10 give "0410", the key for the table below.
            PID = id[0].ToString("X2") + id[1].ToString("X2");
            MCUFlash = "";
            uint sizeAddress;
            // Each PID picks the address of the chip's flash-size value and its erase page size.
            switch (PID)
            {
                case "0410":
                case "0412":
                    sizeAddress = 0x1FFFF7E0; pageSize = 1024; break;
                case "0414":
                    sizeAddress = 0x1FFFF7E0; pageSize = 2048; break;
                case "0440":
                case "0444":
                    sizeAddress = 0x1FFFF7CC; pageSize = 1024; break;
                case "0442":
                case "0448":
                    sizeAddress = 0x1FFFF7CC; pageSize = 2048; break;
                case "0413":
                    sizeAddress = 0x1FFF7A22; pageSize = 16384; break;
                case "0447":
                    sizeAddress = 0x1FF8007C; pageSize = 128; break;
                default:
                    // 不支持的PID由窗体提示
                    return true;
            }
            // The size value is two little-endian bytes counting kilobytes.
            byte[] size = order.ReadMemory(sizeAddress, 2);
            if (size == null)
            {
                form.ShowError("读取芯片信息失败");
                return false;
            }
            // Bytes 0x80, 0x00 give 128, so flashSize is 131072; with 1024-byte pages flashPage is
            // 128 and MCUFlash is "128K".
            int flashKB = size[0] | (size[1] << 8);
            flashSize = flashKB * 1024;
            flashPage = flashSize / pageSize;
            MCUFlash = flashKB + "K";
            return true;
        }

        /// <summary>
        /// 读出0x1FFFF800起的16个选项字节
        /// </summary>
        /// <returns></returns>
        public bool ReadOptionWord()
        {
            byte[] option = order.ReadMemory(OptionAddress, 16);
            if (option == null)
            {
                return false;
            }
            r_optionWord = option;
            return true;
        }

        /// <summary>
        /// 载入待写文件：.hex为Intel HEX，其余按二进制写到address(十六进制)
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="address"></param>
        /// <returns></returns>
        public bool PrepareWrite(string fileName, string address)
        {
            byte[] data;
            uint start;
            try
            {
                // Each input problem is thrown as a FormatException so the single catch below can
                // report it through ShowError.
                if (!File.Exists(fileName))
                {
                    throw new FormatException("文件不存在");
                }
                // The extension check ignores case; a HEX file carries its own addresses, so the
                // address argument is not used for it.
                if (fileName.ToLower().EndsWith(".hex"))
                {
                    data = ReadHexFile(fileName, out start);
                }
                else if (uint.TryParse(address, NumberStyles.HexNumber, null, out start))
                {
                    data = File.ReadAllBytes(fileName);
                }
                else
                {
                    throw new FormatException("起始地址不合法");
                }
                // This also catches a HEX file with no data records, for which ReadHexFile returns
                // an empty array.
                if (data.Length == 0)
                {
                    throw new FormatException("文件为空");
                }
            }
            catch (FormatException err)
            {
                form.ShowError(err.Message);
                return false;
            }
            // 写存储器按4字节对齐，末尾以0xFF补齐
            writeData = new byte[(data.Length + 3) / 4 * 4];
            for (int i = data.Length; i < writeData.Length; i++)
            {
                writeData[i] = 0xFF;
            }
            Array.Copy(data, writeData, data.Length);
            // The fields change only after a successful load, so a failed call keeps the previous
            // image and address.
            writeAddress = start;
            return true;
        }

        /// <summary>
        /// 读取Intel HEX文件：空隙以0xFF填充，映像从最低地址开始
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="start"></param>
        /// <returns></returns>
        private byte[] ReadHexFile(string fileName, out uint start)
        {
            // Data records are collected with absolute addresses first, because the span of the
            // image is known only after the whole file is read.
            List<KeyValuePair<uint, byte[]>> blocks = new List<KeyValuePair<uint, byte[]>>();
            uint baseAddress = 0;
            uint end = 0;
            // Starting at uint.MaxValue lets the first data record set the lowest address through
            // Math.Min.
            start = uint.MaxValue;
            string[] lines = File.ReadAllLines(fileName);
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line == "")
                {
                    continue;
                }
                byte[] record = ParseHexRecord(line);
                // record[0] is the data length and record[3] is the type; types 02 and 04 must
                // carry exactly two data bytes.
                if (record == null || ((record[3] == 0x02 || record[3] == 0x04) && record[0] != 2))
                {
                    throw new FormatException("HEX文件第" + (i + 1) + "行格式错误");
                }
                if (record[3] == 0x00)
                {
                    // The absolute address is the current base plus the record's 16-bit offset:
                    // base 0x08000000 and offset 0x1234 give 0x08001234.
                    uint address = baseAddress + (uint)(record[1] << 8 | record[2]);
                    byte[] data = new byte[record[0]];
                    Array.Copy(record, 4, data, 0, data.Length);
                    blocks.Add(new KeyValuePair<uint, byte[]>(address, data));
                    start = Math.Min(start, address);
                    end = Math.Max(end, address + (uint)data.Length);
                }
                else if (record[3] == 0x01)
                {
                    // An end-of-file record stops parsing, so later lines are never read; record
                    // types not handled here are skipped.
                    break;
                }
                else if (record[3] == 0x02)
                {
                    // A segment address is shifted left by 4: 0x1000 gives base 0x10000.
                    baseAddress = (uint)(record[4] << 8 | record[5]) << 4;
                }
                else if (record[3] == 0x04)
                {
                    // A linear address supplies the upper 16 bits: 0x0800 gives base 0x08000000.
                    baseAddress = (uint)(record[4] << 8 | record[5]) << 16;
                }
            }
            if (blocks.Count == 0)
            {
                return new byte[0];
            }
            // Gaps between records stay 0xFF; records are copied in file order, so a later record
            // overwrites an earlier one where they overlap.
            byte[] image = new byte[end - start];
            for (int i = 0; i < image.Length; i++)
            {
                image[i] = 0xFF;
            }
            foreach (KeyValuePair<uint, byte[]> block in blocks)
            {
                Array.Copy(block.Value, 0, image, block.Key - start, block.Value.Length);
            }
            return image;
        }

        /// <summary>
        /// 解析一行HEX记录，格式或校验和错误返回null
        /// </summary>
        /// <param name="line"></param>
        /// <returns>长度、地址(2)、类型、数据、校验和</returns>
        private byte[] ParseHexRecord(string line)
        {
            // The shortest record is ':' plus 10 hex digits (length, two address bytes, type,
            // checksum); a colon plus whole byte pairs always has odd length.
            if (!line.StartsWith(":") || line.Length < 11 || line.Length % 2 == 0)
            {
                return null;
            }
            byte[] record = new byte[(line.Length - 1) / 2];
            byte sum = 0;
            for (int i = 0; i < record.Length; i++)
            {
                if (!byte.TryParse(line.Substring(1 + 2 * i, 2), NumberStyles.AllowHexSpecifier, null, out record[i]))
                {
                    return null;
                }
                // The byte sum wraps modulo 256; a valid record, including its checksum, sums to
                // 0.
                sum += record[i];
            }
            // The length must equal the data count plus 5 header and checksum bytes, so record[0]
            // matches the data actually present.
            if (sum != 0 || record.Length != record[0] + 5)
            {
                return null;
            }
            return record;
        }

        /// <summary>
        /// 各操作的进度数：写入、校验、读出按256字节一块，页擦除按页
        /// </summary>
        /// <param name="operation"></param>
        /// <returns></returns>
        public int GetProgressNum(string operation)
        {
            // Each count equals the number of loop iterations that call UpdateProgressBar: 1000
            // bytes give 4 blocks, pages 2 to 5 give 4, and an unknown operation gives 0.
            switch (operation)
            {
                case "Write":
                case "Verify":
                    return (writeData.Length + BlockSize - 1) / BlockSize;
                case "Read":
                    return (flashSize + BlockSize - 1) / BlockSize;
                case "Erase":
                    return endPage - startPage + 1;
            }
            return 0;
        }

        /// <summary>
        /// 待写文件占用的起始页与终止页
        /// </summary>
        public void GetUsedMemory()
        {
            // Pages count from the flash base: address 0x08000400 with 0x900 bytes and 1024-byte
            // pages gives pages 1 to 3, since the last byte sits at offset 0xCFF.
            startPage = (int)((writeAddress - FlashAddress) / pageSize);
            endPage = (int)((writeAddress + writeData.Length - 1 - FlashAddress) / pageSize);
        }

        /// <summary>
        /// 擦除前确认
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public bool IsCanErase(string text)
        {
            // Returns true only for Yes; the dialog is modal and uses the form's title as its
            // caption.
            return DialogResult.Yes == MessageBox.Show("将执行“" + text + "”，是否继续?", form.Text,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 全片擦除
        /// </summary>
        /// <returns></returns>
        public bool EraseAll()
        {
            // Uses the erase command GetMcuInfo chose from the chip's command list.
            return order.EraseAll(eraseCode);
        }

        /// <summary>
        /// 擦除startPage至endPage，每页更新一次进度
        /// </summary>
        /// <returns></returns>
        public bool ErasePage()
        {
            // Sends one command per page; the first failure stops the loop, leaving later pages
            // unerased and the progress bar short.
            for (int page = startPage; page <= endPage; page++)
            {
                if (!order.ErasePage(eraseCode, page))
                {
                    return false;
                }
                form.UpdateProgressBar();
            }
            return true;
        }

        /// <summary>
        /// 写入文件，每块更新一次进度
        /// </summary>
        /// <returns></returns>
        public bool WriteFlash()
        {
            // Writes consecutive 256-byte blocks: 600 bytes go as 256, 256 and 88, and each block
            // length is a multiple of 4 because writeData is.
            for (int offset = 0; offset < writeData.Length; offset += BlockSize)
            {
                int count = Math.Min(BlockSize, writeData.Length - offset);
                if (!order.WriteMemory(writeAddress + (uint)offset, writeData, offset, count))
                {
                    return false;
                }
                form.UpdateProgressBar();
            }
            return true;
        }

        /// <summary>
        /// 读回并与文件比较，每块更新一次进度
        /// </summary>
        /// <returns></returns>
        public bool VerifyFlash()
        {
            // Reads back with the same block layout as WriteFlash; a read failure or the first
            // differing byte returns false before that block's progress step.
            for (int offset = 0; offset < writeData.Length; offset += BlockSize)
            {
                int count = Math.Min(BlockSize, writeData.Length - offset);
                byte[] data = order.ReadMemory(writeAddress + (uint)offset, count);
                if (data == null)
                {
                    return false;
                }
                for (int i = 0; i < count; i++)
                {
                    if (data[i] != writeData[offset + i])
                    {
                        return false;
                    }
                }
                form.UpdateProgressBar();
            }
            return true;
        }

        /// <summary>
        /// 写入选项字节。芯片随后复位，需重新握手
        /// </summary>
        /// <returns></returns>
        public bool WriteOption()
        {
            // 选项字串的最后两位是0x1FFFF800处的字节
            string optionStr = (string)form.Invoke(new Func<string>(form.Get_W_OptWordStr));
            // The option string is fetched through Invoke because steps run on a worker thread;
            // optByteNum bytes are taken from its right end.
            byte[] option = new byte[form.optByteNum];
            for (int i = 0; i < option.Length; i++)
            {
                // Byte i comes from the pair i places from the end: for a string ending "A55A",
                // option[0] is 0x5A and option[1] is 0xA5.
                option[i] = Convert.ToByte(optionStr.Substring(optionStr.Length - 2 * (i + 1), 2), 16);
            }
            if (!order.WriteMemory(OptionAddress, option, 0, option.Length))
            {
                return false;
            }
            form.readProtectFlag = form.W_RDPCheckBox.Checked;
            // 等待芯片复位
            Thread.Sleep(200);
            // The result of the new handshake is the result of this step.
            return order.SendHandShakeCode();
        }

        /// <summary>
        /// 跳转到写入映像的起始地址执行
        /// </summary>
        /// <returns></returns>
        public bool Go()
        {
            // Jumps to the start of the loaded image, or to the flash base if no file has been
            // loaded.
            return order.Go(writeAddress);
        }

        /// <summary>
        /// 读出整个flash并保存到form.saveFileName：.hex为Intel HEX，其余为二进制
        /// </summary>
        /// <returns></returns>
        public bool ReadFlash()
        {
            // The buffer covers all of flash; the last block is shorter when flashSize is not a
            // multiple of 256.
            byte[] flash = new byte[flashSize];
            for (int offset = 0; offset < flashSize; offset += BlockSize)
            {
                int count = Math.Min(BlockSize, flashSize - offset);
                byte[] data = order.ReadMemory(FlashAddress + (uint)offset, count);
                if (data == null)
                {
                    return false;
                }
                Array.Copy(data, 0, flash, offset, count);
                form.UpdateProgressBar();
            }
            try
            {
                if (form.saveFileName.ToLower().EndsWith(".hex"))
                {
                    File.WriteAllText(form.saveFileName, ToHexText(flash, FlashAddress));
                }
                else
                {
                    File.WriteAllBytes(form.saveFileName, flash);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 生成Intel HEX：每64KB一条04记录，每条数据记录16字节，01记录结尾
        /// </summary>
        /// <param name="data"></param>
        /// <param name="address">64KB对齐</param>
        /// <returns></returns>
        private string ToHexText(byte[] data, uint address)
        {
            StringBuilder text = new StringBuilder();
            for (int offset = 0; offset < data.Length; offset += 16)
            {
                // With a 64 KB-aligned start, an 04 record opens the output and each later 64 KB
                // boundary; at 0x08010000 it writes upper bits 0x0801.
                uint current = address + (uint)offset;
                if ((current & 0xFFFF) == 0)
                {
                    AppendHexRecord(text, 0, 0x04, new byte[] { (byte)(current >> 24), (byte)(current >> 16) });
                }
                byte[] line = new byte[Math.Min(16, data.Length - offset)];
                Array.Copy(data, offset, line, 0, line.Length);
                // Data records carry only the low 16 address bits; the upper bits come from the
                // preceding 04 record.
                AppendHexRecord(text, current & 0xFFFF, 0x00, line);
            }
            AppendHexRecord(text, 0, 0x01, new byte[0]);
            return text.ToString();
        }

        private void AppendHexRecord(StringBuilder text, uint offset, byte type, byte[] data)
        {
            // The checksum starts from the count, both address bytes and the type, and the byte
            // cast keeps only the low 8 bits.
            byte sum = (byte)(data.Length + (offset >> 8) + offset + type);
            text.Append(':').Append(data.Length.ToString("X2")).Append(offset.ToString("X4")).Append(type.ToString("X2"));
            foreach (byte b in data)
            {
                text.Append(b.ToString("X2"));
                sum += b;
            }
            // Two's complement of the sum: for the end record the sum is 1, giving ":00000001FF";
            // a sum of 0 gives 0x00.
            text.Append(((byte)(0x100 - sum)).ToString("X2")).Append("\r\n");
        }
    }
}
