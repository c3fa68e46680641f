/*
 * Checks the form apart from any flashing. Startup must load the write and read step lists, and
 * each step must name a parameterless bool method of Function and a button-type control. Startup
 * must still load those lists when a saved value fails to restore. Closing must save settings that
 * a new form restores. The About box must show the caption and the version, and exactly one manual
 * PDF must sit beside the binaries.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace ISP.Tests
{
    public class FormTests
    {
        [Fact]
        public void StartLoadsTheStepsThatFunctionRuns()
        {
            using (Device device = new Device(""))
            using (ISPForm form = device.OpenForm())
            {
                XmlNodeList write = Reach.Get<XmlNodeList>(form, "writeNodeList");
                XmlNodeList read = Reach.Get<XmlNodeList>(form, "readNodeList");
                // Names must match in this exact order. Each name is then looked up as a method of
                // Function.
                Assert.Equal(new[] { "EraseAll", "ErasePage", "ErasePage", "WriteFlash", "VerifyFlash", "WriteOption", "Go" },
                    write.Cast<XmlNode>().Select(n => n.Name));
                Assert.Equal(new[] { "ReadOptionWord", "ReadFlash" }, read.Cast<XmlNode>().Select(n => n.Name));
                foreach (XmlNode node in write.Cast<XmlNode>().Concat(read.Cast<XmlNode>()))
                {
                    // An empty type array matches only the parameterless overload. If none exists,
                    // step is null and the ReturnType check throws NullReferenceException.
                    MethodInfo step = typeof(Function).GetMethod(node.Name, new System.Type[0]);
                    Assert.Equal(typeof(bool), step.ReturnType);
                    // Each node's Control attribute must name a control, searched at any depth,
                    // that derives from ButtonBase, which covers buttons, check boxes and radio
                    // buttons.
                    Assert.True(form.Controls.Find(node.Attributes["Control"].Value, true)[0] is ButtonBase);
                }
            }
        }

        [Fact]
        public void StartLoadsTheStepsWhenASavedValueFailsToRestore()
        {
            // A page above the designer's maximum, as saved after a chip with more pages.
            File.WriteAllText("Config.config", "<Record><EraseGroup FinalPageUpDown=\"300\" /></Record>");
            // Closes the error box that the failed value shows.
            Timer dismiss = new Timer { Interval = 200 };
            // The timer is started before Show and stopped after it, so it covers any modal box
            // that Show waits on. Every 200 ms it ticks on the UI thread through that box's
            // message loop and closes each modal form then open.
            dismiss.Tick += (sender, e) =>
            {
                // ToList snapshots the open forms so closing them does not alter the collection
                // being enumerated.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(shown => shown.Modal).ToList())
                {
                    open.Close();
                }
            };
            dismiss.Start();
            using (ISPForm form = new ISPForm())
            {
                form.Show();
                dismiss.Stop();
                // Both step lists must exist even though restoring the saved page value failed.
                Assert.NotNull(Reach.Get<XmlNodeList>(form, "writeNodeList"));
                Assert.NotNull(Reach.Get<XmlNodeList>(form, "readNodeList"));
            }
            File.Delete("Config.config");
        }

        [Fact]
        public void ClosingSavesTheSettingsAndTheNextStartRestoresThem()
        {
            using (Device device = new Device(""))
            {
                // Not in a using block, because Close below is what saves the settings, and
                // writeNum is still read from this form afterwards.
                ISPForm form = device.OpenForm();
                form.BaudRateBox.SelectedItem = "115200";
                form.TimeControl.Value = 3;
                form.Find<CheckBox>("WriteCheckBox").Checked = true;
                form.Find<CheckBox>("GoCheckBox").Checked = true;
                form.Find<TextBox>("AddInput").Text = "8001000";
                form.Close();

                using (ISPForm next = new ISPForm())
                {
                    next.Show();
                    Assert.Equal("115200", next.BaudRateBox.Text);
                    Assert.Equal(3, next.TimeControl.Value);
                    Assert.True(next.Find<CheckBox>("WriteCheckBox").Checked);
                    // EraseUseButton and VerifyCheckBox were never set here. With write enabled,
                    // the restored form must show the first checked and the second unchecked.
                    Assert.True(next.Find<RadioButton>("EraseUseButton").Checked);
                    Assert.True(next.Find<CheckBox>("GoCheckBox").Checked);
                    Assert.False(next.Find<CheckBox>("VerifyCheckBox").Checked);
                    Assert.Equal("8001000", next.Find<TextBox>("AddInput").Text);
                    // The writeNum of the closed form and of the restored one, both read through
                    // reflection, must be equal.
                    Assert.Equal(Reach.Get<int>(form, "writeNum"), Reach.Get<int>(next, "writeNum"));
                }
            }
        }

        [Fact]
        public void AboutShowsTheProgramTitleAndVersion()
        {
            using (Device device = new Device(""))
            using (ISPForm form = device.OpenForm())
            using (About about = new About())
            {
                about.Show(form);
                // The title label copies the main form's caption, and the version label is 版本
                // followed by the assembly version.
                Assert.Equal(form.Text, about.Find<Label>("TitleLabel").Text);
                Assert.Equal("版本 " + typeof(ISPForm).Assembly.GetName().Version, about.Find<Label>("VersionLabel").Text);
            }
        }

        [Fact]
        public void ManualStandsBesideTheProgram()
        {
            // Single throws unless exactly one matching PDF is in the working directory.
            string manual = Directory.GetFiles(".", "*使用说明书.pdf").Single();
            // Only the first four characters are compared, with the PDF header signature.
            Assert.StartsWith("%PDF", File.ReadAllText(manual).Substring(0, 4));
        }
    }
}
