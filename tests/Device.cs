/*
 * Supplies the fixture and reflection helpers that the test classes share. Device starts the
 * Python boot loader stub with a fresh temporary path as its port, and waits until the stub prints
 * that path back. On disposal it closes the port through a new RS232, kills the stub and deletes
 * the path. OpenForm builds an ISPForm aimed at that path, and the Reach extensions drive the
 * form's private handlers, fields and Order object by name, in the order its buttons would. Test
 * parallelization is off, so tests that write or delete Config.config in the working directory run
 * one at a time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ISP.Tests
{
    /// <summary>
    /// Runs the boot loader stand-in from stubs/ on a pseudo-terminal of its own.
    /// </summary>
    public sealed class Device : IDisposable
    {
        private readonly Process process;
        /// <summary>
        /// Unique temporary path made from a new GUID with no dashes. It is given to the stub as
        /// its first argument, then used as the port name, and Dispose deletes it.
        /// </summary>
        public readonly string Port = Path.Combine(Path.GetTempPath(), "isp-test-" + Guid.NewGuid().ToString("N"));

        public Device(string arguments)
        {
            // Walks up from the directory of the test binaries until a parent holds
            // stubs/apm32_bootloader.py, so the stub is found wherever the build output lands.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "apm32_bootloader.py")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            // Only the script path is quoted. The port path and the caller's arguments, such as
            // "--pid 0414 --flash 512", follow unquoted. Standard output is redirected so that its
            // first line can be read below.
            process = Process.Start(new ProcessStartInfo("python3",
                "\"" + Path.Combine(dir, "stubs", "apm32_bootloader.py") + "\" " + Port + " " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Blocks until the stub prints its first line, and requires that line to be the port
            // path, so no test opens the port before the stub reports it.
            Assert.Equal(Port, process.StandardOutput.ReadLine());
        }

        /// <summary>
        /// The port is closed through RS232 before the stub is killed. WaitForExit then lets the
        /// process end before its path is deleted.
        /// </summary>
        public void Dispose()
        {
            new RS232().ClosePort();
            process.Kill();
            process.WaitForExit();
            File.Delete(Port);
        }

        /// <summary>
        /// A shown ISPForm, with no saved settings, its port set to this device and a 1 s timeout.
        /// </summary>
        public ISPForm OpenForm()
        {
            // Deleting the settings file first makes the form start from designer values rather
            // than from whatever the previous test saved.
            File.Delete("Config.config");
            ISPForm form = new ISPForm();
            form.Show();
            // The temporary path is added to the port list by hand and then selected. Baud index 0
            // is the first listed rate.
            form.PortBox.Items.Add(Port);
            form.PortBox.SelectedItem = Port;
            form.BaudRateBox.SelectedIndex = 0;
            form.TimeControl.Value = 1;
            return form;
        }
    }

    /// <summary>
    /// Reaches the form's private members and controls as its own handlers do.
    /// </summary>
    public static class Reach
    {
        /// <summary>
        /// Instance members of any visibility. Static members are not matched.
        /// </summary>
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Unwraps TargetInvocationException so callers see the invoked method's own exception,
        /// which Assert.Throws in the bad-checksum hex test relies on. GetMethod by name alone
        /// throws AmbiguousMatchException if the name is overloaded.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, All).Invoke(target, args);
            }
            catch (TargetInvocationException err)
            {
                throw err.InnerException;
            }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, All).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, All).SetValue(target, value);
        }

        /// <summary>
        /// Searches child controls at any depth and returns the first match. A name with no match
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static T Find<T>(this Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Connect(this ISPForm form)
        {
            // The click handler receives null for both sender and event arguments.
            Call(form, "ConnectButton_Click", null, null);
        }

        /// <summary>
        /// Runs the tab's steps as RunButton_Click does once its checks and questions pass.
        /// </summary>
        public static void RunSteps(this ISPForm form, string nodeList, int progressMax)
        {
            // ResetProgress comes first, so StartRun begins from the chosen maximum. nodeList
            // names the private field, writeNodeList or readNodeList, whose nodes are run.
            ResetProgress(form, progressMax);
            Call(form, "StartRun", Get<object>(form, nodeList));
        }

        public static void ResetProgress(this ISPForm form, int progressMax)
        {
            // InitData runs before progressBarMax is assigned, so any value InitData leaves there
            // is replaced by progressMax.
            Call(form, "InitData");
            Set(form, "progressBarMax", progressMax);
        }

        /// <summary>
        /// Puts data into the chip's flash with the form's own Order, 256 bytes a command.
        /// </summary>
        public static void WriteChip(this ISPForm form, uint address, byte[] data)
        {
            Order order = Get<Order>(form, "order");
            // Chunks of 256 bytes, with the last one shorter. For example, 600 bytes become writes
            // of 256, 256 and 88 at offsets 0, 0x100 and 0x200. Any WriteMemory returning false
            // fails the test at once.
            for (int offset = 0; offset < data.Length; offset += 256)
            {
                Assert.True(order.WriteMemory(address + (uint)offset, data, offset, Math.Min(256, data.Length - offset)));
            }
        }

        public static byte[] ReadChip(this ISPForm form, uint address, int count)
        {
            return Get<Order>(form, "order").ReadMemory(address, count);
        }

        public static string TempFile(string extension, byte[] data)
        {
            // Same naming scheme as Device.Port, with the caller's extension kept so a test can
            // hand over a .bin or a .hex file.
            string name = Path.Combine(Path.GetTempPath(), "isp-test-" + Guid.NewGuid().ToString("N") + extension);
            File.WriteAllBytes(name, data);
            return name;
        }

        public static byte[] Pattern(int length, byte seed)
        {
            byte[] data = new byte[length];
            for (int i = 0; i < length; i++)
            {
                // Each byte is seed plus 7·i, truncated to 8 bits, so Pattern(600, 2) starts 0x02,
                // 0x09, 0x10. The sequence repeats every 256 bytes because 7 is odd.
                data[i] = (byte)(seed + i * 7);
            }
            return data;
        }

        public static string[] Results(this ISPForm form)
        {
            ListView list = form.Find<ListView>("Resultlist");
            string[] rows = new string[list.Items.Count];
            for (int i = 0; i < rows.Length; i++)
            {
                // Each row is the first column, a colon, then the second column, for example
                // "写入文件:成功", which is the form the tests' expected arrays take.
                rows[i] = list.Items[i].Text + ":" + list.Items[i].SubItems[1].Text;
            }
            return rows;
        }
    }
}
