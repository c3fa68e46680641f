using System;
using System.IO.Ports;

namespace ISP
{
    /// <summary>
    /// 串口操作：8位数据位、偶校验、1位停止位
    /// </summary>
    public class RS232
    {
        /// <summary>
        /// Created once, so the form can read IsOpen before any connection.
        /// </summary>
        public static SerialPort serialPort = new SerialPort();

        /// <summary>
        /// 打开串口，超时以秒为单位。An open port is closed first, so a reconnect can call it again.
        /// </summary>
        /// <param name="portName"></param>
        /// <param name="baudRate"></param>
        /// <param name="timeout"></param>
        public void OpenPort(string portName, string baudRate, string timeout)
        {
            ClosePort();
            serialPort.PortName = portName;
            serialPort.BaudRate = int.Parse(baudRate);
            serialPort.DataBits = 8;
            serialPort.Parity = Parity.Even;
            serialPort.StopBits = StopBits.One;
            serialPort.ReadTimeout = int.Parse(timeout) * 1000;
            serialPort.WriteTimeout = serialPort.ReadTimeout;
            serialPort.Open();
        }

        /// <summary>
        /// 关闭串口
        /// </summary>
        public void ClosePort()
        {
            if (serialPort.IsOpen)
            {
                serialPort.Close();
            }
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="data"></param>
        public static void SendData(byte[] data)
        {
            serialPort.Write(data, 0, data.Length);
        }

        /// <summary>
        /// 接收指定字节数；超时返回false
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static bool ReceiveData(byte[] buffer, int count)
        {
            int received = 0;
            try
            {
                while (received < count)
                {
                    received += serialPort.Read(buffer, received, count - received);
                }
            }
            catch (TimeoutException)
            {
                return false;
            }
            return true;
        }
    }
}
