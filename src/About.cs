/*
 * Fills the about dialog when it loads: the owner form's title becomes the program name, and this
 * assembly's version follows it.
 */
using System;
using System.Windows.Forms;

namespace ISP
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }

        private void About_Load(object sender, EventArgs e)
        {
            // 程序名取主窗体的标题
            TitleLabel.Text = Owner.Text;
            VersionLabel.Text = "版本 " + GetType().Assembly.GetName().Version;
        }
    }
}
