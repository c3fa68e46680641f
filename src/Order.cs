/*
 * Speaks the host side of the serial bootloader protocol over the shared static RS232 port.
 * Commands go out as the command byte and its complement, and addresses as four big-endian bytes
 * plus an XOR check. Each stage waits for one ACK byte. A NACK, any other byte or a read timeout
 * makes a method return false or null. ReadProtectStatus records the chip's protection state in
 * readProtect.
 */
using System;

namespace ISP
{
    /// <summary>
    /// 串口引导程序命令
    /// </summary>
    public class Order
    {
        private const byte ACK = 0x79;
        private const byte NACK = 0x1F;
        /// <summary>
        /// Set when the chip answers ReadProtectStatus; true means the read command was refused.
        /// </summary>
        public bool readProtect;

        /// <summary>
        /// 发送握手码0x7F
        /// </summary>
        /// <returns></returns>
        public bool SendHandShakeCode()
        {
            // Stale input is dropped so an old byte is not taken as the reply to the handshake.
            RS232.serialPort.DiscardInBuffer();
            RS232.SendData(new byte[] { 0x7F });
            return WaitAck();
        }

        /// <summary>
        /// 读保护状态：读存储器命令被拒绝即为读保护
        /// </summary>
        /// <returns>芯片是否应答</returns>
        public bool ReadProtectStatus()
        {
            byte[] answer = new byte[1];
            // The read command is sent directly rather than through SendCommand, so the first
            // reply can be checked for either ACK or NACK.
            RS232.SendData(new byte[] { 0x11, 0xEE });
            if (!RS232.ReceiveData(answer, 1))
            {
                return false;
            }
            // A NACK still counts as an answer, so true is returned with readProtect set.
            readProtect = answer[0] == NACK;
            if (readProtect)
            {
                return true;
            }
            // 未保护时把这次读做完，读出flash首字节
            return answer[0] == ACK && SendAddress(0x08000000) && Send(new byte[] { 0x00 }, 0xFF)
                && RS232.ReceiveData(answer, 1);
        }

        /// <summary>
        /// 解除读保护：第二个ACK在flash擦除后返回，随后芯片复位
        /// </summary>
        /// <returns></returns>
        public bool ReadoutUnprotect()
        {
            // SendCommand waits for the first ACK; the second wait uses the same port read
            // timeout, so the erase must finish within it.
            return SendCommand(0x92) && WaitAck();
        }

        /// <summary>
        /// Get(0x00)与Get ID(0x02)：ACK, N, N+1个字节, ACK
        /// </summary>
        /// <param name="command"></param>
        /// <returns>N+1个字节，失败为null</returns>
        public byte[] GetInfo(byte command)
        {
            byte[] count = new byte[1];
            // The first byte after the ACK is N, the number of bytes that follow minus one.
            if (!SendCommand(command) || !RS232.ReceiveData(count, 1))
            {
                return null;
            }
            // N = 11 means 12 bytes, followed by a closing ACK.
            byte[] data = new byte[count[0] + 1];
            if (RS232.ReceiveData(data, data.Length) && WaitAck())
            {
                return data;
            }
            return null;
        }

        /// <summary>
        /// 读存储器(0x11)，count不大于256
        /// </summary>
        /// <param name="address"></param>
        /// <param name="count"></param>
        /// <returns>读出的数据，失败为null</returns>
        public byte[] ReadMemory(uint address, int count)
        {
            byte[] data = new byte[count];
            // The length byte is count - 1 with its complement, so 256 bytes send 0xFF 0x00; the
            // data then follow with no closing ACK.
            if (SendCommand(0x11) && SendAddress(address) && Send(new byte[] { (byte)(count - 1) }, 0xFF)
                && RS232.ReceiveData(data, count))
            {
                return data;
            }
            return null;
        }

        /// <summary>
        /// 写存储器(0x31)，count不大于256
        /// </summary>
        /// <param name="address"></param>
        /// <param name="data"></param>
        /// <param name="offset"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public bool WriteMemory(uint address, byte[] data, int offset, int count)
        {
            // The block is count - 1 followed by the data, XOR-checked from a seed of 0x00: 4
            // bytes send 0x03 and then the bytes.
            byte[] block = new byte[count + 1];
            block[0] = (byte)(count - 1);
            Array.Copy(data, offset, block, 1, count);
            return SendCommand(0x31) && SendAddress(address) && Send(block, 0x00);
        }

        /// <summary>
        /// 全片擦除，eraseCode为芯片支持的擦除命令0x43或0x44
        /// </summary>
        /// <param name="eraseCode"></param>
        /// <returns></returns>
        public bool EraseAll(byte eraseCode)
        {
            // 0x43后发送0xFF 0x00，0x44后发送0xFF 0xFF 0x00
            byte[] data = eraseCode == 0x44 ? new byte[] { 0xFF, 0xFF } : new byte[] { 0xFF };
            // The seed of the check produces the final byte: for 0x44, 0x00 ^ 0xFF ^ 0xFF is 0x00;
            // for 0x43, 0xFF ^ 0xFF is 0x00.
            return SendCommand(eraseCode) && Send(data, (byte)(eraseCode == 0x44 ? 0x00 : 0xFF));
        }

        /// <summary>
        /// 擦除一页
        /// </summary>
        /// <param name="eraseCode"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        public bool ErasePage(byte eraseCode, int page)
        {
            // Extended erase takes a two-byte count minus one (0 means one page) and a two-byte
            // page number; standard erase takes one byte for each. Page 0x0105 sends 00 00 01 05
            // and check 0x04.
            byte[] data = eraseCode == 0x44 ? new byte[] { 0x00, 0x00, (byte)(page >> 8), (byte)page }
                : new byte[] { 0x00, (byte)page };
            return SendCommand(eraseCode) && Send(data, 0x00);
        }

        /// <summary>
        /// 跳转到address执行(0x21)
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public bool Go(uint address)
        {
            // Returns true once the command and the address are both acknowledged; the chip then
            // runs from that address.
            return SendCommand(0x21) && SendAddress(address);
        }

        private bool SendCommand(byte command)
        {
            // Sends the command and its complement, e.g. 0x11 sends 0x11 0xEE.
            return Send(new byte[] { command }, 0xFF);
        }

        private bool SendAddress(uint address)
        {
            // Most significant byte first: 0x08000000 sends 08 00 00 00 with check 0x08.
            return Send(new byte[] { (byte)(address >> 24), (byte)(address >> 16), (byte)(address >> 8), (byte)address }, 0x00);
        }

        /// <summary>
        /// 发送数据及其校验(check与各字节的异或)，等待ACK
        /// </summary>
        /// <param name="data"></param>
        /// <param name="check"></param>
        /// <returns></returns>
        private bool Send(byte[] data, byte check)
        {
            // The frame is the data plus one check byte, which is the seed XOR every data byte.
            byte[] frame = new byte[data.Length + 1];
            for (int i = 0; i < data.Length; i++)
            {
                frame[i] = data[i];
                check ^= data[i];
            }
            frame[data.Length] = check;
            RS232.SendData(frame);
            return WaitAck();
        }

        private bool WaitAck()
        {
            byte[] answer = new byte[1];
            // Returns false on a timeout or on any byte other than ACK, including NACK.
            return RS232.ReceiveData(answer, 1) && answer[0] == ACK;
        }
    }
}
