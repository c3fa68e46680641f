namespace ISP
{
    partial class ISPForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SaveFileDialog SaveFile;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入程序设置文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 保存程序设计文件ToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog OpenFile;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 使用说明ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ISPForm));
            this.SaveFile = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入程序设置文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存程序设计文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.使用说明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenFile = new System.Windows.Forms.OpenFileDialog();
            this.ConnectButton = new System.Windows.Forms.Button();
            this.PortBox = new System.Windows.Forms.ComboBox();
            this.BaudRateBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TimeControl = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.FunControl = new System.Windows.Forms.TabControl();
            this.WritePage = new System.Windows.Forms.TabPage();
            this.OptionInfoGroup = new System.Windows.Forms.GroupBox();
            this.W_WRP_2_3_Panel = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.W_Optionlabel4 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.W_Optionlabel2 = new System.Windows.Forms.Label();
            this.W_Optionlabel3 = new System.Windows.Forms.Label();
            this.W_Optionlabel1 = new System.Windows.Forms.Label();
            this.AfterWriteGroup = new System.Windows.Forms.GroupBox();
            this.AfterWritePanel = new System.Windows.Forms.Panel();
            this.GoCheckBox = new System.Windows.Forms.CheckBox();
            this.VerifyCheckBox = new System.Windows.Forms.CheckBox();
            this.AfterWriteCheckBox = new System.Windows.Forms.CheckBox();
            this.OptionGroup = new System.Windows.Forms.GroupBox();
            this.W_OptionPanel = new System.Windows.Forms.Panel();
            this.W_BOOT1 = new System.Windows.Forms.CheckBox();
            this.W_VDDA_MONITOR = new System.Windows.Forms.CheckBox();
            this.W_DataText0 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.W_nRST_STOP = new System.Windows.Forms.CheckBox();
            this.W_DataText1 = new System.Windows.Forms.TextBox();
            this.W_nRST_STDBY = new System.Windows.Forms.CheckBox();
            this.W_WDG_SW = new System.Windows.Forms.CheckBox();
            this.W_WRPText0 = new System.Windows.Forms.TextBox();
            this.W_RDPCheckBox = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.W_WRPText1 = new System.Windows.Forms.TextBox();
            this.W_WRPText3 = new System.Windows.Forms.TextBox();
            this.W_WRPText2 = new System.Windows.Forms.TextBox();
            this.W_OptionCheckBox = new System.Windows.Forms.CheckBox();
            this.EraseGroup = new System.Windows.Forms.GroupBox();
            this.EraseAllButton = new System.Windows.Forms.RadioButton();
            this.PagePanel = new System.Windows.Forms.Panel();
            this.FinalPageUpDown = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.FirstPageUpDown = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.EraseCheckBox = new System.Windows.Forms.CheckBox();
            this.EraseSpecifyButton = new System.Windows.Forms.RadioButton();
            this.EraseUseButton = new System.Windows.Forms.RadioButton();
            this.WriteGroup = new System.Windows.Forms.GroupBox();
            this.WriteFilePanel = new System.Windows.Forms.Panel();
            this.OpenButton = new System.Windows.Forms.Button();
            this.DfileTextBox = new System.Windows.Forms.TextBox();
            this.AddInput = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.WriteCheckBox = new System.Windows.Forms.CheckBox();
            this.ReadPage = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.R_WRP_2_3_Panel = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.R_Optionlabel4 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.R_Optionlabel2 = new System.Windows.Forms.Label();
            this.R_Optionlabel3 = new System.Windows.Forms.Label();
            this.R_Optionlabel1 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.R_OptionPanel = new System.Windows.Forms.Panel();
            this.R_VDDA_MONITOR = new System.Windows.Forms.CheckBox();
            this.R_BOOT1 = new System.Windows.Forms.CheckBox();
            this.R_DataText0 = new System.Windows.Forms.TextBox();
            this.R_WRPText0 = new System.Windows.Forms.TextBox();
            this.R_DataText1 = new System.Windows.Forms.TextBox();
            this.R_WRPText1 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.R_nRST_STDBY = new System.Windows.Forms.CheckBox();
            this.R_RDPCheckBox = new System.Windows.Forms.CheckBox();
            this.R_WRPText2 = new System.Windows.Forms.TextBox();
            this.R_nRST_STOP = new System.Windows.Forms.CheckBox();
            this.R_WDG_SW = new System.Windows.Forms.CheckBox();
            this.R_WRPText3 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.R_OptionCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.ReadPanel = new System.Windows.Forms.Panel();
            this.SaveButton = new System.Windows.Forms.Button();
            this.UfileTextBox = new System.Windows.Forms.TextBox();
            this.ReadCheckBox = new System.Windows.Forms.CheckBox();
            this.StopButton = new System.Windows.Forms.Button();
            this.RunButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Resultlist = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.CounterLabel = new System.Windows.Forms.Label();
            this.PortSettingGroup = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.PID_TextBox = new System.Windows.Forms.TextBox();
            this.ChipComboBox = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TimeControl)).BeginInit();
            this.FunControl.SuspendLayout();
            this.WritePage.SuspendLayout();
            this.OptionInfoGroup.SuspendLayout();
            this.W_WRP_2_3_Panel.SuspendLayout();
            this.AfterWriteGroup.SuspendLayout();
            this.AfterWritePanel.SuspendLayout();
            this.OptionGroup.SuspendLayout();
            this.W_OptionPanel.SuspendLayout();
            this.EraseGroup.SuspendLayout();
            this.PagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FinalPageUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstPageUpDown)).BeginInit();
            this.WriteGroup.SuspendLayout();
            this.WriteFilePanel.SuspendLayout();
            this.ReadPage.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.R_WRP_2_3_Panel.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.R_OptionPanel.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.ReadPanel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.PortSettingGroup.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.SystemColors.ControlLight;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(551, 25);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导入程序设置文件ToolStripMenuItem,
            this.保存程序设计文件ToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.文件ToolStripMenuItem.Text = "文件";
            // 
            // 导入程序设置文件ToolStripMenuItem
            // 
            this.导入程序设置文件ToolStripMenuItem.Name = "导入程序设置文件ToolStripMenuItem";
            this.导入程序设置文件ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.导入程序设置文件ToolStripMenuItem.Text = "导入程序配置文件";
            this.导入程序设置文件ToolStripMenuItem.Click += new System.EventHandler(this.导入程序配置文件ToolStripMenuItem_Click);
            // 
            // 保存程序设计文件ToolStripMenuItem
            // 
            this.保存程序设计文件ToolStripMenuItem.Name = "保存程序设计文件ToolStripMenuItem";
            this.保存程序设计文件ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.保存程序设计文件ToolStripMenuItem.Text = "保存程序配置文件";
            this.保存程序设计文件ToolStripMenuItem.Click += new System.EventHandler(this.保存程序配置文件ToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于ToolStripMenuItem,
            this.使用说明ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.关于ToolStripMenuItem.Text = "关于";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            // 
            // 使用说明ToolStripMenuItem
            // 
            this.使用说明ToolStripMenuItem.Name = "使用说明ToolStripMenuItem";
            this.使用说明ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.使用说明ToolStripMenuItem.Text = "使用说明";
            this.使用说明ToolStripMenuItem.Click += new System.EventHandler(this.使用说明ToolStripMenuItem_Click);
            // 
            // ConnectButton
            // 
            this.ConnectButton.Location = new System.Drawing.Point(145, 25);
            this.ConnectButton.Name = "ConnectButton";
            this.ConnectButton.Size = new System.Drawing.Size(82, 64);
            this.ConnectButton.TabIndex = 6;
            this.ConnectButton.TabStop = false;
            this.ConnectButton.Text = "连接";
            this.ConnectButton.UseVisualStyleBackColor = true;
            this.ConnectButton.Click += new System.EventHandler(this.ConnectButton_Click);
            // 
            // PortBox
            // 
            this.PortBox.BackColor = System.Drawing.SystemColors.Window;
            this.PortBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PortBox.FormattingEnabled = true;
            this.PortBox.Location = new System.Drawing.Point(55, 20);
            this.PortBox.Name = "PortBox";
            this.PortBox.Size = new System.Drawing.Size(72, 20);
            this.PortBox.TabIndex = 0;
            this.PortBox.TabStop = false;
            // 
            // BaudRateBox
            // 
            this.BaudRateBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BaudRateBox.FormattingEnabled = true;
            this.BaudRateBox.Items.AddRange(new object[] {
            "460800",
            "230400",
            "115200",
            "57600",
            "38400",
            "19200",
            "9600",
            "4800",
            "2400",
            "1200"});
            this.BaudRateBox.Location = new System.Drawing.Point(55, 46);
            this.BaudRateBox.Name = "BaudRateBox";
            this.BaudRateBox.Size = new System.Drawing.Size(72, 20);
            this.BaudRateBox.TabIndex = 1;
            this.BaudRateBox.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "串口";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "波特率";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "超时";
            // 
            // TimeControl
            // 
            this.TimeControl.Location = new System.Drawing.Point(55, 73);
            this.TimeControl.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TimeControl.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TimeControl.Name = "TimeControl";
            this.TimeControl.ReadOnly = true;
            this.TimeControl.Size = new System.Drawing.Size(66, 21);
            this.TimeControl.TabIndex = 13;
            this.TimeControl.TabStop = false;
            this.TimeControl.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "固件版本";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(74, 73);
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new System.Drawing.Size(183, 21);
            this.textBox7.TabIndex = 16;
            this.textBox7.TabStop = false;
            // 
            // FunControl
            // 
            this.FunControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.FunControl.Controls.Add(this.WritePage);
            this.FunControl.Controls.Add(this.ReadPage);
            this.FunControl.Enabled = false;
            this.FunControl.Location = new System.Drawing.Point(12, 148);
            this.FunControl.Name = "FunControl";
            this.FunControl.SelectedIndex = 0;
            this.FunControl.Size = new System.Drawing.Size(527, 285);
            this.FunControl.TabIndex = 20;
            this.FunControl.SelectedIndexChanged += new System.EventHandler(this.FunControl_SelectedIndexChanged);
            // 
            // WritePage
            // 
            this.WritePage.BackColor = System.Drawing.SystemColors.Control;
            this.WritePage.Controls.Add(this.OptionInfoGroup);
            this.WritePage.Controls.Add(this.AfterWriteGroup);
            this.WritePage.Controls.Add(this.OptionGroup);
            this.WritePage.Controls.Add(this.EraseGroup);
            this.WritePage.Controls.Add(this.WriteGroup);
            this.WritePage.Location = new System.Drawing.Point(4, 22);
            this.WritePage.Name = "WritePage";
            this.WritePage.Padding = new System.Windows.Forms.Padding(3);
            this.WritePage.Size = new System.Drawing.Size(519, 259);
            this.WritePage.TabIndex = 0;
            this.WritePage.Text = "写入";
            // 
            // OptionInfoGroup
            // 
            this.OptionInfoGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.OptionInfoGroup.BackColor = System.Drawing.SystemColors.Control;
            this.OptionInfoGroup.Controls.Add(this.W_WRP_2_3_Panel);
            this.OptionInfoGroup.Controls.Add(this.label34);
            this.OptionInfoGroup.Controls.Add(this.label22);
            this.OptionInfoGroup.Controls.Add(this.label21);
            this.OptionInfoGroup.Controls.Add(this.label20);
            this.OptionInfoGroup.Controls.Add(this.label19);
            this.OptionInfoGroup.Controls.Add(this.W_Optionlabel2);
            this.OptionInfoGroup.Controls.Add(this.W_Optionlabel3);
            this.OptionInfoGroup.Controls.Add(this.W_Optionlabel1);
            this.OptionInfoGroup.Enabled = false;
            this.OptionInfoGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OptionInfoGroup.Location = new System.Drawing.Point(368, 110);
            this.OptionInfoGroup.Name = "OptionInfoGroup";
            this.OptionInfoGroup.Size = new System.Drawing.Size(145, 143);
            this.OptionInfoGroup.TabIndex = 47;
            this.OptionInfoGroup.TabStop = false;
            this.OptionInfoGroup.Text = "选项字";
            // 
            // W_WRP_2_3_Panel
            // 
            this.W_WRP_2_3_Panel.Controls.Add(this.label23);
            this.W_WRP_2_3_Panel.Controls.Add(this.W_Optionlabel4);
            this.W_WRP_2_3_Panel.Location = new System.Drawing.Point(2, 97);
            this.W_WRP_2_3_Panel.Name = "W_WRP_2_3_Panel";
            this.W_WRP_2_3_Panel.Size = new System.Drawing.Size(140, 26);
            this.W_WRP_2_3_Panel.TabIndex = 53;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(9, 8);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(71, 12);
            this.label23.TabIndex = 50;
            this.label23.Text = "0x1FFFF80C:";
            // 
            // W_Optionlabel4
            // 
            this.W_Optionlabel4.AutoSize = true;
            this.W_Optionlabel4.Location = new System.Drawing.Point(83, 8);
            this.W_Optionlabel4.Name = "W_Optionlabel4";
            this.W_Optionlabel4.Size = new System.Drawing.Size(53, 12);
            this.W_Optionlabel4.TabIndex = 44;
            this.W_Optionlabel4.Text = "00FF00FF";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(11, 20);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(29, 12);
            this.label34.TabIndex = 52;
            this.label34.Text = "地址";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(11, 82);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(71, 12);
            this.label22.TabIndex = 49;
            this.label22.Text = "0x1FFFF808:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(11, 59);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(71, 12);
            this.label21.TabIndex = 48;
            this.label21.Text = "0x1FFFF804:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(11, 36);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 12);
            this.label20.TabIndex = 47;
            this.label20.Text = "0x1FFFF800:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(98, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 46;
            this.label19.Text = "[31:0]";
            // 
            // W_Optionlabel2
            // 
            this.W_Optionlabel2.AutoSize = true;
            this.W_Optionlabel2.Location = new System.Drawing.Point(85, 59);
            this.W_Optionlabel2.Name = "W_Optionlabel2";
            this.W_Optionlabel2.Size = new System.Drawing.Size(53, 12);
            this.W_Optionlabel2.TabIndex = 42;
            this.W_Optionlabel2.Text = "00FF00FF";
            // 
            // W_Optionlabel3
            // 
            this.W_Optionlabel3.AutoSize = true;
            this.W_Optionlabel3.Location = new System.Drawing.Point(85, 82);
            this.W_Optionlabel3.Name = "W_Optionlabel3";
            this.W_Optionlabel3.Size = new System.Drawing.Size(53, 12);
            this.W_Optionlabel3.TabIndex = 45;
            this.W_Optionlabel3.Text = "00FF00FF";
            // 
            // W_Optionlabel1
            // 
            this.W_Optionlabel1.AutoSize = true;
            this.W_Optionlabel1.Location = new System.Drawing.Point(85, 36);
            this.W_Optionlabel1.Name = "W_Optionlabel1";
            this.W_Optionlabel1.Size = new System.Drawing.Size(53, 12);
            this.W_Optionlabel1.TabIndex = 43;
            this.W_Optionlabel1.Text = "07F85AA5";
            // 
            // AfterWriteGroup
            // 
            this.AfterWriteGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AfterWriteGroup.BackColor = System.Drawing.SystemColors.Control;
            this.AfterWriteGroup.Controls.Add(this.AfterWritePanel);
            this.AfterWriteGroup.Controls.Add(this.AfterWriteCheckBox);
            this.AfterWriteGroup.Enabled = false;
            this.AfterWriteGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AfterWriteGroup.Location = new System.Drawing.Point(5, 205);
            this.AfterWriteGroup.Name = "AfterWriteGroup";
            this.AfterWriteGroup.Size = new System.Drawing.Size(357, 50);
            this.AfterWriteGroup.TabIndex = 30;
            this.AfterWriteGroup.TabStop = false;
            // 
            // AfterWritePanel
            // 
            this.AfterWritePanel.Controls.Add(this.GoCheckBox);
            this.AfterWritePanel.Controls.Add(this.VerifyCheckBox);
            this.AfterWritePanel.Location = new System.Drawing.Point(1, 15);
            this.AfterWritePanel.Name = "AfterWritePanel";
            this.AfterWritePanel.Size = new System.Drawing.Size(346, 30);
            this.AfterWritePanel.TabIndex = 27;
            // 
            // GoCheckBox
            // 
            this.GoCheckBox.AutoSize = true;
            this.GoCheckBox.Location = new System.Drawing.Point(9, 8);
            this.GoCheckBox.Name = "GoCheckBox";
            this.GoCheckBox.Size = new System.Drawing.Size(108, 16);
            this.GoCheckBox.TabIndex = 25;
            this.GoCheckBox.Text = "下载后执行程序";
            this.GoCheckBox.UseVisualStyleBackColor = true;
            this.GoCheckBox.CheckedChanged += new System.EventHandler(this.GoCheckBox_CheckedChanged);
            // 
            // VerifyCheckBox
            // 
            this.VerifyCheckBox.AutoSize = true;
            this.VerifyCheckBox.Location = new System.Drawing.Point(127, 8);
            this.VerifyCheckBox.Name = "VerifyCheckBox";
            this.VerifyCheckBox.Size = new System.Drawing.Size(84, 16);
            this.VerifyCheckBox.TabIndex = 26;
            this.VerifyCheckBox.Text = "下载后校验";
            this.VerifyCheckBox.UseVisualStyleBackColor = true;
            this.VerifyCheckBox.CheckedChanged += new System.EventHandler(this.VerifyCheckBox_CheckedChanged);
            // 
            // AfterWriteCheckBox
            // 
            this.AfterWriteCheckBox.AutoSize = true;
            this.AfterWriteCheckBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AfterWriteCheckBox.ForeColor = System.Drawing.Color.Black;
            this.AfterWriteCheckBox.Location = new System.Drawing.Point(10, 0);
            this.AfterWriteCheckBox.Name = "AfterWriteCheckBox";
            this.AfterWriteCheckBox.Size = new System.Drawing.Size(76, 16);
            this.AfterWriteCheckBox.TabIndex = 24;
            this.AfterWriteCheckBox.Text = "写后操作";
            this.AfterWriteCheckBox.UseVisualStyleBackColor = true;
            this.AfterWriteCheckBox.CheckedChanged += new System.EventHandler(this.AfterWrite_CheckedChanged);
            // 
            // OptionGroup
            // 
            this.OptionGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.OptionGroup.BackColor = System.Drawing.SystemColors.Control;
            this.OptionGroup.Controls.Add(this.W_OptionPanel);
            this.OptionGroup.Controls.Add(this.W_OptionCheckBox);
            this.OptionGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OptionGroup.Location = new System.Drawing.Point(5, 110);
            this.OptionGroup.Name = "OptionGroup";
            this.OptionGroup.Size = new System.Drawing.Size(357, 92);
            this.OptionGroup.TabIndex = 29;
            this.OptionGroup.TabStop = false;
            // 
            // W_OptionPanel
            // 
            this.W_OptionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.W_OptionPanel.Controls.Add(this.W_BOOT1);
            this.W_OptionPanel.Controls.Add(this.W_VDDA_MONITOR);
            this.W_OptionPanel.Controls.Add(this.W_DataText0);
            this.W_OptionPanel.Controls.Add(this.label11);
            this.W_OptionPanel.Controls.Add(this.W_nRST_STOP);
            this.W_OptionPanel.Controls.Add(this.W_DataText1);
            this.W_OptionPanel.Controls.Add(this.W_nRST_STDBY);
            this.W_OptionPanel.Controls.Add(this.W_WDG_SW);
            this.W_OptionPanel.Controls.Add(this.W_WRPText0);
            this.W_OptionPanel.Controls.Add(this.W_RDPCheckBox);
            this.W_OptionPanel.Controls.Add(this.label12);
            this.W_OptionPanel.Controls.Add(this.W_WRPText1);
            this.W_OptionPanel.Controls.Add(this.W_WRPText3);
            this.W_OptionPanel.Controls.Add(this.W_WRPText2);
            this.W_OptionPanel.Enabled = false;
            this.W_OptionPanel.Location = new System.Drawing.Point(6, 17);
            this.W_OptionPanel.Name = "W_OptionPanel";
            this.W_OptionPanel.Size = new System.Drawing.Size(347, 71);
            this.W_OptionPanel.TabIndex = 25;
            // 
            // W_BOOT1
            // 
            this.W_BOOT1.AutoCheck = false;
            this.W_BOOT1.AutoSize = true;
            this.W_BOOT1.Location = new System.Drawing.Point(4, 50);
            this.W_BOOT1.Name = "W_BOOT1";
            this.W_BOOT1.Size = new System.Drawing.Size(60, 16);
            this.W_BOOT1.TabIndex = 42;
            this.W_BOOT1.Tag = "10";
            this.W_BOOT1.Text = "nBOOT1";
            this.W_BOOT1.UseVisualStyleBackColor = true;
            this.W_BOOT1.Visible = false;
            this.W_BOOT1.CheckedChanged += new System.EventHandler(this.Config_CheckedChanged);
            // 
            // W_VDDA_MONITOR
            // 
            this.W_VDDA_MONITOR.AutoSize = true;
            this.W_VDDA_MONITOR.Location = new System.Drawing.Point(86, 50);
            this.W_VDDA_MONITOR.Name = "W_VDDA_MONITOR";
            this.W_VDDA_MONITOR.Size = new System.Drawing.Size(96, 16);
            this.W_VDDA_MONITOR.TabIndex = 43;
            this.W_VDDA_MONITOR.Tag = "20";
            this.W_VDDA_MONITOR.Text = "电源电压监控";
            this.W_VDDA_MONITOR.UseVisualStyleBackColor = true;
            this.W_VDDA_MONITOR.Visible = false;
            this.W_VDDA_MONITOR.CheckedChanged += new System.EventHandler(this.Config_CheckedChanged);
            // 
            // W_DataText0
            // 
            this.W_DataText0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.W_DataText0.Location = new System.Drawing.Point(275, 5);
            this.W_DataText0.MaxLength = 2;
            this.W_DataText0.Name = "W_DataText0";
            this.W_DataText0.Size = new System.Drawing.Size(18, 21);
            this.W_DataText0.TabIndex = 41;
            this.W_DataText0.Text = "FF";
            this.W_DataText0.TextChanged += new System.EventHandler(this.UserData_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(180, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 30;
            this.label11.Text = "用户数据0x";
            // 
            // W_nRST_STOP
            // 
            this.W_nRST_STOP.AutoSize = true;
            this.W_nRST_STOP.Location = new System.Drawing.Point(4, 29);
            this.W_nRST_STOP.Name = "W_nRST_STOP";
            this.W_nRST_STOP.Size = new System.Drawing.Size(72, 16);
            this.W_nRST_STOP.TabIndex = 28;
            this.W_nRST_STOP.Tag = "02";
            this.W_nRST_STOP.Text = "停机复位";
            this.W_nRST_STOP.UseVisualStyleBackColor = true;
            this.W_nRST_STOP.CheckedChanged += new System.EventHandler(this.Config_CheckedChanged);
            // 
            // W_DataText1
            // 
            this.W_DataText1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.W_DataText1.Location = new System.Drawing.Point(251, 5);
            this.W_DataText1.MaxLength = 2;
            this.W_DataText1.Name = "W_DataText1";
            this.W_DataText1.Size = new System.Drawing.Size(18, 21);
            this.W_DataText1.TabIndex = 40;
            this.W_DataText1.Text = "FF";
            this.W_DataText1.TextChanged += new System.EventHandler(this.UserData_TextChanged);
            // 
            // W_nRST_STDBY
            // 
            this.W_nRST_STDBY.AutoSize = true;
            this.W_nRST_STDBY.Location = new System.Drawing.Point(86, 8);
            this.W_nRST_STDBY.Name = "W_nRST_STDBY";
            this.W_nRST_STDBY.Size = new System.Drawing.Size(72, 16);
            this.W_nRST_STDBY.TabIndex = 25;
            this.W_nRST_STDBY.Tag = "04";
            this.W_nRST_STDBY.Text = "待机复位";
            this.W_nRST_STDBY.UseVisualStyleBackColor = true;
            this.W_nRST_STDBY.CheckedChanged += new System.EventHandler(this.Config_CheckedChanged);
            // 
            // W_WDG_SW
            // 
            this.W_WDG_SW.AutoSize = true;
            this.W_WDG_SW.Location = new System.Drawing.Point(86, 29);
            this.W_WDG_SW.Name = "W_WDG_SW";
            this.W_WDG_SW.Size = new System.Drawing.Size(84, 16);
            this.W_WDG_SW.TabIndex = 27;
            this.W_WDG_SW.Tag = "01";
            this.W_WDG_SW.Text = "软件看门狗";
            this.W_WDG_SW.UseVisualStyleBackColor = true;
            this.W_WDG_SW.CheckedChanged += new System.EventHandler(this.Config_CheckedChanged);
            // 
            // W_WRPText0
            // 
            this.W_WRPText0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.W_WRPText0.Location = new System.Drawing.Point(323, 27);
            this.W_WRPText0.MaxLength = 2;
            this.W_WRPText0.Name = "W_WRPText0";
            this.W_WRPText0.Size = new System.Drawing.Size(18, 21);
            this.W_WRPText0.TabIndex = 39;
            this.W_WRPText0.Text = "FF";
            this.W_WRPText0.TextChanged += new System.EventHandler(this.LWRP_TextChanged);
            // 
            // W_RDPCheckBox
            // 
            this.W_RDPCheckBox.AutoSize = true;
            this.W_RDPCheckBox.Location = new System.Drawing.Point(4, 8);
            this.W_RDPCheckBox.Name = "W_RDPCheckBox";
            this.W_RDPCheckBox.Size = new System.Drawing.Size(60, 16);
            this.W_RDPCheckBox.TabIndex = 26;
            this.W_RDPCheckBox.Tag = "A5";
            this.W_RDPCheckBox.Text = "读保护";
            this.W_RDPCheckBox.UseVisualStyleBackColor = true;
            this.W_RDPCheckBox.CheckedChanged += new System.EventHandler(this.Config_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(180, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 32;
            this.label12.Text = "写保护字0x";
            // 
            // W_WRPText1
            // 
            this.W_WRPText1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.W_WRPText1.Location = new System.Drawing.Point(299, 27);
            this.W_WRPText1.MaxLength = 2;
            this.W_WRPText1.Name = "W_WRPText1";
            this.W_WRPText1.Size = new System.Drawing.Size(18, 21);
            this.W_WRPText1.TabIndex = 38;
            this.W_WRPText1.Text = "FF";
            this.W_WRPText1.TextChanged += new System.EventHandler(this.LWRP_TextChanged);
            // 
            // W_WRPText3
            // 
            this.W_WRPText3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.W_WRPText3.Location = new System.Drawing.Point(251, 27);
            this.W_WRPText3.MaxLength = 2;
            this.W_WRPText3.Name = "W_WRPText3";
            this.W_WRPText3.Size = new System.Drawing.Size(18, 21);
            this.W_WRPText3.TabIndex = 31;
            this.W_WRPText3.Text = "FF";
            this.W_WRPText3.TextChanged += new System.EventHandler(this.HWRP_TextChanged);
            // 
            // W_WRPText2
            // 
            this.W_WRPText2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.W_WRPText2.Location = new System.Drawing.Point(275, 27);
            this.W_WRPText2.MaxLength = 2;
            this.W_WRPText2.Name = "W_WRPText2";
            this.W_WRPText2.Size = new System.Drawing.Size(18, 21);
            this.W_WRPText2.TabIndex = 37;
            this.W_WRPText2.Text = "FF";
            this.W_WRPText2.TextChanged += new System.EventHandler(this.HWRP_TextChanged);
            // 
            // W_OptionCheckBox
            // 
            this.W_OptionCheckBox.AutoSize = true;
            this.W_OptionCheckBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.W_OptionCheckBox.ForeColor = System.Drawing.Color.Black;
            this.W_OptionCheckBox.Location = new System.Drawing.Point(10, 0);
            this.W_OptionCheckBox.Name = "W_OptionCheckBox";
            this.W_OptionCheckBox.Size = new System.Drawing.Size(102, 16);
            this.W_OptionCheckBox.TabIndex = 24;
            this.W_OptionCheckBox.Text = "写入选项字节";
            this.W_OptionCheckBox.UseVisualStyleBackColor = true;
            this.W_OptionCheckBox.CheckedChanged += new System.EventHandler(this.OptionCheckBox_CheckedChanged);
            // 
            // EraseGroup
            // 
            this.EraseGroup.BackColor = System.Drawing.SystemColors.Control;
            this.EraseGroup.Controls.Add(this.EraseAllButton);
            this.EraseGroup.Controls.Add(this.PagePanel);
            this.EraseGroup.Controls.Add(this.EraseCheckBox);
            this.EraseGroup.Controls.Add(this.EraseSpecifyButton);
            this.EraseGroup.Controls.Add(this.EraseUseButton);
            this.EraseGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EraseGroup.Location = new System.Drawing.Point(5, 6);
            this.EraseGroup.Name = "EraseGroup";
            this.EraseGroup.Size = new System.Drawing.Size(509, 44);
            this.EraseGroup.TabIndex = 27;
            this.EraseGroup.TabStop = false;
            // 
            // EraseAllButton
            // 
            this.EraseAllButton.AutoSize = true;
            this.EraseAllButton.Location = new System.Drawing.Point(117, 19);
            this.EraseAllButton.Name = "EraseAllButton";
            this.EraseAllButton.Size = new System.Drawing.Size(95, 16);
            this.EraseAllButton.TabIndex = 25;
            this.EraseAllButton.Text = "擦除全部空间";
            this.EraseAllButton.UseVisualStyleBackColor = true;
            this.EraseAllButton.CheckedChanged += new System.EventHandler(this.EraseType_CheckedChanged);
            // 
            // PagePanel
            // 
            this.PagePanel.Controls.Add(this.FinalPageUpDown);
            this.PagePanel.Controls.Add(this.label9);
            this.PagePanel.Controls.Add(this.FirstPageUpDown);
            this.PagePanel.Controls.Add(this.label8);
            this.PagePanel.Enabled = false;
            this.PagePanel.Location = new System.Drawing.Point(319, 13);
            this.PagePanel.Name = "PagePanel";
            this.PagePanel.Size = new System.Drawing.Size(186, 27);
            this.PagePanel.TabIndex = 25;
            // 
            // FinalPageUpDown
            // 
            this.FinalPageUpDown.Location = new System.Drawing.Point(142, 4);
            this.FinalPageUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.FinalPageUpDown.Name = "FinalPageUpDown";
            this.FinalPageUpDown.Size = new System.Drawing.Size(41, 21);
            this.FinalPageUpDown.TabIndex = 15;
            this.FinalPageUpDown.Value = new decimal(new int[] {
            127,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "起始页";
            // 
            // FirstPageUpDown
            // 
            this.FirstPageUpDown.Location = new System.Drawing.Point(49, 4);
            this.FirstPageUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.FirstPageUpDown.Name = "FirstPageUpDown";
            this.FirstPageUpDown.Size = new System.Drawing.Size(42, 21);
            this.FirstPageUpDown.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(98, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "终止页";
            // 
            // EraseCheckBox
            // 
            this.EraseCheckBox.AutoSize = true;
            this.EraseCheckBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.EraseCheckBox.ForeColor = System.Drawing.Color.Black;
            this.EraseCheckBox.Location = new System.Drawing.Point(10, 0);
            this.EraseCheckBox.Name = "EraseCheckBox";
            this.EraseCheckBox.Size = new System.Drawing.Size(76, 16);
            this.EraseCheckBox.TabIndex = 24;
            this.EraseCheckBox.Text = "擦除操作";
            this.EraseCheckBox.UseVisualStyleBackColor = true;
            this.EraseCheckBox.CheckedChanged += new System.EventHandler(this.Erase_CheckedChanged);
            // 
            // EraseSpecifyButton
            // 
            this.EraseSpecifyButton.AutoSize = true;
            this.EraseSpecifyButton.Location = new System.Drawing.Point(222, 19);
            this.EraseSpecifyButton.Name = "EraseSpecifyButton";
            this.EraseSpecifyButton.Size = new System.Drawing.Size(95, 16);
            this.EraseSpecifyButton.TabIndex = 21;
            this.EraseSpecifyButton.Text = "擦除指定空间";
            this.EraseSpecifyButton.UseVisualStyleBackColor = true;
            this.EraseSpecifyButton.CheckedChanged += new System.EventHandler(this.EraseType_CheckedChanged);
            // 
            // EraseUseButton
            // 
            this.EraseUseButton.AutoSize = true;
            this.EraseUseButton.Enabled = false;
            this.EraseUseButton.Location = new System.Drawing.Point(10, 19);
            this.EraseUseButton.Name = "EraseUseButton";
            this.EraseUseButton.Size = new System.Drawing.Size(95, 16);
            this.EraseUseButton.TabIndex = 20;
            this.EraseUseButton.Text = "擦除使用空间";
            this.EraseUseButton.UseVisualStyleBackColor = true;
            this.EraseUseButton.CheckedChanged += new System.EventHandler(this.EraseType_CheckedChanged);
            // 
            // WriteGroup
            // 
            this.WriteGroup.BackColor = System.Drawing.SystemColors.Control;
            this.WriteGroup.Controls.Add(this.WriteFilePanel);
            this.WriteGroup.Controls.Add(this.WriteCheckBox);
            this.WriteGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.WriteGroup.Location = new System.Drawing.Point(5, 53);
            this.WriteGroup.Name = "WriteGroup";
            this.WriteGroup.Size = new System.Drawing.Size(509, 51);
            this.WriteGroup.TabIndex = 28;
            this.WriteGroup.TabStop = false;
            // 
            // WriteFilePanel
            // 
            this.WriteFilePanel.Controls.Add(this.OpenButton);
            this.WriteFilePanel.Controls.Add(this.DfileTextBox);
            this.WriteFilePanel.Controls.Add(this.AddInput);
            this.WriteFilePanel.Controls.Add(this.label10);
            this.WriteFilePanel.Enabled = false;
            this.WriteFilePanel.Location = new System.Drawing.Point(6, 17);
            this.WriteFilePanel.Name = "WriteFilePanel";
            this.WriteFilePanel.Size = new System.Drawing.Size(501, 29);
            this.WriteFilePanel.TabIndex = 25;
            // 
            // OpenButton
            // 
            this.OpenButton.Location = new System.Drawing.Point(418, 3);
            this.OpenButton.Name = "OpenButton";
            this.OpenButton.Size = new System.Drawing.Size(67, 23);
            this.OpenButton.TabIndex = 26;
            this.OpenButton.Text = "文件选择";
            this.OpenButton.UseVisualStyleBackColor = true;
            this.OpenButton.Click += new System.EventHandler(this.OpenButton_Click);
            // 
            // DfileTextBox
            // 
            this.DfileTextBox.Location = new System.Drawing.Point(159, 4);
            this.DfileTextBox.Name = "DfileTextBox";
            this.DfileTextBox.ReadOnly = true;
            this.DfileTextBox.Size = new System.Drawing.Size(235, 21);
            this.DfileTextBox.TabIndex = 25;
            this.DfileTextBox.TextChanged += new System.EventHandler(this.DfileTextBox_TextChanged);
            // 
            // AddInput
            // 
            this.AddInput.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AddInput.Enabled = false;
            this.AddInput.Location = new System.Drawing.Point(89, 4);
            this.AddInput.MaxLength = 7;
            this.AddInput.Name = "AddInput";
            this.AddInput.Size = new System.Drawing.Size(59, 21);
            this.AddInput.TabIndex = 27;
            this.AddInput.Text = "8000000";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 12);
            this.label10.TabIndex = 28;
            this.label10.Text = "起始地址 0X";
            // 
            // WriteCheckBox
            // 
            this.WriteCheckBox.AutoSize = true;
            this.WriteCheckBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.WriteCheckBox.ForeColor = System.Drawing.Color.Black;
            this.WriteCheckBox.Location = new System.Drawing.Point(10, 0);
            this.WriteCheckBox.Name = "WriteCheckBox";
            this.WriteCheckBox.Size = new System.Drawing.Size(76, 16);
            this.WriteCheckBox.TabIndex = 24;
            this.WriteCheckBox.Text = "写入文件";
            this.WriteCheckBox.UseVisualStyleBackColor = true;
            this.WriteCheckBox.CheckedChanged += new System.EventHandler(this.Write_CheckedChanged);
            // 
            // ReadPage
            // 
            this.ReadPage.BackColor = System.Drawing.SystemColors.Control;
            this.ReadPage.Controls.Add(this.groupBox11);
            this.ReadPage.Controls.Add(this.groupBox9);
            this.ReadPage.Controls.Add(this.groupBox10);
            this.ReadPage.Location = new System.Drawing.Point(4, 22);
            this.ReadPage.Name = "ReadPage";
            this.ReadPage.Padding = new System.Windows.Forms.Padding(3);
            this.ReadPage.Size = new System.Drawing.Size(519, 259);
            this.ReadPage.TabIndex = 1;
            this.ReadPage.Text = "读出";
            // 
            // groupBox11
            // 
            this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox11.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox11.Controls.Add(this.R_WRP_2_3_Panel);
            this.groupBox11.Controls.Add(this.label33);
            this.groupBox11.Controls.Add(this.label17);
            this.groupBox11.Controls.Add(this.label26);
            this.groupBox11.Controls.Add(this.label27);
            this.groupBox11.Controls.Add(this.label28);
            this.groupBox11.Controls.Add(this.R_Optionlabel2);
            this.groupBox11.Controls.Add(this.R_Optionlabel3);
            this.groupBox11.Controls.Add(this.R_Optionlabel1);
            this.groupBox11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox11.Location = new System.Drawing.Point(375, 97);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(138, 150);
            this.groupBox11.TabIndex = 48;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "选项字";
            // 
            // R_WRP_2_3_Panel
            // 
            this.R_WRP_2_3_Panel.Controls.Add(this.label16);
            this.R_WRP_2_3_Panel.Controls.Add(this.R_Optionlabel4);
            this.R_WRP_2_3_Panel.Location = new System.Drawing.Point(2, 97);
            this.R_WRP_2_3_Panel.Name = "R_WRP_2_3_Panel";
            this.R_WRP_2_3_Panel.Size = new System.Drawing.Size(132, 26);
            this.R_WRP_2_3_Panel.TabIndex = 45;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(71, 12);
            this.label16.TabIndex = 50;
            this.label16.Text = "0x1FFFF80C:";
            // 
            // R_Optionlabel4
            // 
            this.R_Optionlabel4.AutoSize = true;
            this.R_Optionlabel4.Location = new System.Drawing.Point(77, 8);
            this.R_Optionlabel4.Name = "R_Optionlabel4";
            this.R_Optionlabel4.Size = new System.Drawing.Size(53, 12);
            this.R_Optionlabel4.TabIndex = 44;
            this.R_Optionlabel4.Text = "00FF00FF";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(8, 20);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(29, 12);
            this.label33.TabIndex = 51;
            this.label33.Text = "地址";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 82);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(71, 12);
            this.label17.TabIndex = 49;
            this.label17.Text = "0x1FFFF808:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 57);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(71, 12);
            this.label26.TabIndex = 48;
            this.label26.Text = "0x1FFFF804:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 36);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(71, 12);
            this.label27.TabIndex = 47;
            this.label27.Text = "0x1FFFF800:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(91, 20);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 12);
            this.label28.TabIndex = 46;
            this.label28.Text = "[31:0]";
            // 
            // R_Optionlabel2
            // 
            this.R_Optionlabel2.AutoSize = true;
            this.R_Optionlabel2.Location = new System.Drawing.Point(79, 58);
            this.R_Optionlabel2.Name = "R_Optionlabel2";
            this.R_Optionlabel2.Size = new System.Drawing.Size(53, 12);
            this.R_Optionlabel2.TabIndex = 42;
            this.R_Optionlabel2.Text = "00FF00FF";
            // 
            // R_Optionlabel3
            // 
            this.R_Optionlabel3.AutoSize = true;
            this.R_Optionlabel3.Location = new System.Drawing.Point(79, 82);
            this.R_Optionlabel3.Name = "R_Optionlabel3";
            this.R_Optionlabel3.Size = new System.Drawing.Size(53, 12);
            this.R_Optionlabel3.TabIndex = 45;
            this.R_Optionlabel3.Text = "00FF00FF";
            // 
            // R_Optionlabel1
            // 
            this.R_Optionlabel1.AutoSize = true;
            this.R_Optionlabel1.Location = new System.Drawing.Point(79, 36);
            this.R_Optionlabel1.Name = "R_Optionlabel1";
            this.R_Optionlabel1.Size = new System.Drawing.Size(53, 12);
            this.R_Optionlabel1.TabIndex = 43;
            this.R_Optionlabel1.Text = "07F85AA5";
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox9.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox9.Controls.Add(this.R_OptionPanel);
            this.groupBox9.Controls.Add(this.R_OptionCheckBox);
            this.groupBox9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox9.Location = new System.Drawing.Point(14, 97);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(357, 150);
            this.groupBox9.TabIndex = 30;
            this.groupBox9.TabStop = false;
            // 
            // R_OptionPanel
            // 
            this.R_OptionPanel.Controls.Add(this.R_VDDA_MONITOR);
            this.R_OptionPanel.Controls.Add(this.R_BOOT1);
            this.R_OptionPanel.Controls.Add(this.R_DataText0);
            this.R_OptionPanel.Controls.Add(this.R_WRPText0);
            this.R_OptionPanel.Controls.Add(this.R_DataText1);
            this.R_OptionPanel.Controls.Add(this.R_WRPText1);
            this.R_OptionPanel.Controls.Add(this.label25);
            this.R_OptionPanel.Controls.Add(this.R_nRST_STDBY);
            this.R_OptionPanel.Controls.Add(this.R_RDPCheckBox);
            this.R_OptionPanel.Controls.Add(this.R_WRPText2);
            this.R_OptionPanel.Controls.Add(this.R_nRST_STOP);
            this.R_OptionPanel.Controls.Add(this.R_WDG_SW);
            this.R_OptionPanel.Controls.Add(this.R_WRPText3);
            this.R_OptionPanel.Controls.Add(this.label24);
            this.R_OptionPanel.Location = new System.Drawing.Point(2, 22);
            this.R_OptionPanel.Name = "R_OptionPanel";
            this.R_OptionPanel.Size = new System.Drawing.Size(348, 119);
            this.R_OptionPanel.TabIndex = 25;
            // 
            // R_VDDA_MONITOR
            // 
            this.R_VDDA_MONITOR.AutoCheck = false;
            this.R_VDDA_MONITOR.AutoSize = true;
            this.R_VDDA_MONITOR.Location = new System.Drawing.Point(90, 78);
            this.R_VDDA_MONITOR.Name = "R_VDDA_MONITOR";
            this.R_VDDA_MONITOR.Size = new System.Drawing.Size(96, 16);
            this.R_VDDA_MONITOR.TabIndex = 57;
            this.R_VDDA_MONITOR.Tag = "20";
            this.R_VDDA_MONITOR.Text = "电源电压监控";
            this.R_VDDA_MONITOR.UseVisualStyleBackColor = true;
            this.R_VDDA_MONITOR.Visible = false;
            // 
            // R_BOOT1
            // 
            this.R_BOOT1.AutoCheck = false;
            this.R_BOOT1.AutoSize = true;
            this.R_BOOT1.Location = new System.Drawing.Point(8, 78);
            this.R_BOOT1.Name = "R_BOOT1";
            this.R_BOOT1.Size = new System.Drawing.Size(60, 16);
            this.R_BOOT1.TabIndex = 56;
            this.R_BOOT1.Tag = "10";
            this.R_BOOT1.Text = "nBOOT1";
            this.R_BOOT1.UseVisualStyleBackColor = true;
            this.R_BOOT1.Visible = false;
            // 
            // R_DataText0
            // 
            this.R_DataText0.Location = new System.Drawing.Point(278, 15);
            this.R_DataText0.Name = "R_DataText0";
            this.R_DataText0.ReadOnly = true;
            this.R_DataText0.Size = new System.Drawing.Size(18, 21);
            this.R_DataText0.TabIndex = 55;
            this.R_DataText0.Text = "FF";
            // 
            // R_WRPText0
            // 
            this.R_WRPText0.Location = new System.Drawing.Point(326, 45);
            this.R_WRPText0.Name = "R_WRPText0";
            this.R_WRPText0.ReadOnly = true;
            this.R_WRPText0.Size = new System.Drawing.Size(18, 21);
            this.R_WRPText0.TabIndex = 53;
            this.R_WRPText0.Text = "FF";
            // 
            // R_DataText1
            // 
            this.R_DataText1.Location = new System.Drawing.Point(254, 15);
            this.R_DataText1.Name = "R_DataText1";
            this.R_DataText1.ReadOnly = true;
            this.R_DataText1.Size = new System.Drawing.Size(18, 21);
            this.R_DataText1.TabIndex = 54;
            this.R_DataText1.Text = "FF";
            // 
            // R_WRPText1
            // 
            this.R_WRPText1.Location = new System.Drawing.Point(302, 45);
            this.R_WRPText1.Name = "R_WRPText1";
            this.R_WRPText1.ReadOnly = true;
            this.R_WRPText1.Size = new System.Drawing.Size(18, 21);
            this.R_WRPText1.TabIndex = 52;
            this.R_WRPText1.Text = "FF";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(183, 18);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 48;
            this.label25.Text = "用户数据0x";
            // 
            // R_nRST_STDBY
            // 
            this.R_nRST_STDBY.AutoCheck = false;
            this.R_nRST_STDBY.AutoSize = true;
            this.R_nRST_STDBY.Location = new System.Drawing.Point(90, 18);
            this.R_nRST_STDBY.Name = "R_nRST_STDBY";
            this.R_nRST_STDBY.Size = new System.Drawing.Size(72, 16);
            this.R_nRST_STDBY.TabIndex = 44;
            this.R_nRST_STDBY.Tag = "04";
            this.R_nRST_STDBY.Text = "待机复位";
            this.R_nRST_STDBY.UseVisualStyleBackColor = true;
            // 
            // R_RDPCheckBox
            // 
            this.R_RDPCheckBox.AutoCheck = false;
            this.R_RDPCheckBox.AutoSize = true;
            this.R_RDPCheckBox.Location = new System.Drawing.Point(8, 18);
            this.R_RDPCheckBox.Name = "R_RDPCheckBox";
            this.R_RDPCheckBox.Size = new System.Drawing.Size(60, 16);
            this.R_RDPCheckBox.TabIndex = 45;
            this.R_RDPCheckBox.Tag = "A5";
            this.R_RDPCheckBox.Text = "读保护";
            this.R_RDPCheckBox.UseVisualStyleBackColor = true;
            // 
            // R_WRPText2
            // 
            this.R_WRPText2.Location = new System.Drawing.Point(278, 45);
            this.R_WRPText2.Name = "R_WRPText2";
            this.R_WRPText2.ReadOnly = true;
            this.R_WRPText2.Size = new System.Drawing.Size(18, 21);
            this.R_WRPText2.TabIndex = 51;
            this.R_WRPText2.Text = "FF";
            // 
            // R_nRST_STOP
            // 
            this.R_nRST_STOP.AutoCheck = false;
            this.R_nRST_STOP.AutoSize = true;
            this.R_nRST_STOP.Location = new System.Drawing.Point(8, 48);
            this.R_nRST_STOP.Name = "R_nRST_STOP";
            this.R_nRST_STOP.Size = new System.Drawing.Size(72, 16);
            this.R_nRST_STOP.TabIndex = 47;
            this.R_nRST_STOP.Tag = "02";
            this.R_nRST_STOP.Text = "停机复位";
            this.R_nRST_STOP.UseVisualStyleBackColor = true;
            // 
            // R_WDG_SW
            // 
            this.R_WDG_SW.AutoCheck = false;
            this.R_WDG_SW.AutoSize = true;
            this.R_WDG_SW.Location = new System.Drawing.Point(90, 48);
            this.R_WDG_SW.Name = "R_WDG_SW";
            this.R_WDG_SW.Size = new System.Drawing.Size(84, 16);
            this.R_WDG_SW.TabIndex = 46;
            this.R_WDG_SW.Tag = "01";
            this.R_WDG_SW.Text = "软件看门狗";
            this.R_WDG_SW.UseVisualStyleBackColor = true;
            // 
            // R_WRPText3
            // 
            this.R_WRPText3.Location = new System.Drawing.Point(254, 45);
            this.R_WRPText3.Name = "R_WRPText3";
            this.R_WRPText3.ReadOnly = true;
            this.R_WRPText3.Size = new System.Drawing.Size(18, 21);
            this.R_WRPText3.TabIndex = 49;
            this.R_WRPText3.Text = "FF";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(183, 48);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 50;
            this.label24.Text = "写保护字0x";
            // 
            // R_OptionCheckBox
            // 
            this.R_OptionCheckBox.AutoSize = true;
            this.R_OptionCheckBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.R_OptionCheckBox.ForeColor = System.Drawing.Color.Black;
            this.R_OptionCheckBox.Location = new System.Drawing.Point(10, 0);
            this.R_OptionCheckBox.Name = "R_OptionCheckBox";
            this.R_OptionCheckBox.Size = new System.Drawing.Size(102, 16);
            this.R_OptionCheckBox.TabIndex = 24;
            this.R_OptionCheckBox.Text = "读出选项字节";
            this.R_OptionCheckBox.UseVisualStyleBackColor = true;
            this.R_OptionCheckBox.CheckedChanged += new System.EventHandler(this.ReadOption_CheckedChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox10.Controls.Add(this.ReadPanel);
            this.groupBox10.Controls.Add(this.ReadCheckBox);
            this.groupBox10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox10.Location = new System.Drawing.Point(14, 28);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(499, 54);
            this.groupBox10.TabIndex = 31;
            this.groupBox10.TabStop = false;
            // 
            // ReadPanel
            // 
            this.ReadPanel.Controls.Add(this.SaveButton);
            this.ReadPanel.Controls.Add(this.UfileTextBox);
            this.ReadPanel.Enabled = false;
            this.ReadPanel.Location = new System.Drawing.Point(4, 17);
            this.ReadPanel.Name = "ReadPanel";
            this.ReadPanel.Size = new System.Drawing.Size(479, 31);
            this.ReadPanel.TabIndex = 25;
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(367, 4);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(109, 23);
            this.SaveButton.TabIndex = 3;
            this.SaveButton.Text = "文件名及路径确定";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // UfileTextBox
            // 
            this.UfileTextBox.Location = new System.Drawing.Point(6, 5);
            this.UfileTextBox.Name = "UfileTextBox";
            this.UfileTextBox.ReadOnly = true;
            this.UfileTextBox.Size = new System.Drawing.Size(355, 21);
            this.UfileTextBox.TabIndex = 25;
            this.UfileTextBox.TextChanged += new System.EventHandler(this.UfileTextBox_TextChanged);
            // 
            // ReadCheckBox
            // 
            this.ReadCheckBox.AutoSize = true;
            this.ReadCheckBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ReadCheckBox.ForeColor = System.Drawing.Color.Black;
            this.ReadCheckBox.Location = new System.Drawing.Point(10, 0);
            this.ReadCheckBox.Name = "ReadCheckBox";
            this.ReadCheckBox.Size = new System.Drawing.Size(76, 16);
            this.ReadCheckBox.TabIndex = 24;
            this.ReadCheckBox.Text = "读出文件";
            this.ReadCheckBox.UseVisualStyleBackColor = true;
            this.ReadCheckBox.CheckedChanged += new System.EventHandler(this.Read_CheckedChanged);
            // 
            // StopButton
            // 
            this.StopButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.StopButton.Enabled = false;
            this.StopButton.Location = new System.Drawing.Point(12, 439);
            this.StopButton.Name = "StopButton";
            this.StopButton.Size = new System.Drawing.Size(260, 40);
            this.StopButton.TabIndex = 31;
            this.StopButton.Text = "中止";
            this.StopButton.UseVisualStyleBackColor = true;
            this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // RunButton
            // 
            this.RunButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RunButton.Enabled = false;
            this.RunButton.Location = new System.Drawing.Point(279, 439);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(260, 40);
            this.RunButton.TabIndex = 29;
            this.RunButton.Text = "执行";
            this.RunButton.UseVisualStyleBackColor = true;
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Controls.Add(this.Resultlist);
            this.groupBox2.Controls.Add(this.progressBar1);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(12, 485);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(527, 134);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "执行情况";
            // 
            // Resultlist
            // 
            this.Resultlist.BackColor = System.Drawing.SystemColors.Control;
            this.Resultlist.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.columnHeader1,
            this.columnHeader2});
            this.Resultlist.Enabled = false;
            this.Resultlist.FullRowSelect = true;
            this.Resultlist.Location = new System.Drawing.Point(0, 15);
            this.Resultlist.Name = "Resultlist";
            this.Resultlist.Scrollable = false;
            this.Resultlist.Size = new System.Drawing.Size(527, 92);
            this.Resultlist.TabIndex = 23;
            this.Resultlist.UseCompatibleStateImageBehavior = false;
            this.Resultlist.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "操作名称";
            this.columnHeader1.Width = 180;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "结果";
            this.columnHeader2.Width = 345;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(0, 113);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(527, 14);
            this.progressBar1.TabIndex = 22;
            // 
            // CounterLabel
            // 
            this.CounterLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.CounterLabel.AutoSize = true;
            this.CounterLabel.Location = new System.Drawing.Point(255, 622);
            this.CounterLabel.Name = "CounterLabel";
            this.CounterLabel.Size = new System.Drawing.Size(41, 12);
            this.CounterLabel.TabIndex = 24;
            this.CounterLabel.Text = "label6";
            // 
            // PortSettingGroup
            // 
            this.PortSettingGroup.BackColor = System.Drawing.SystemColors.Control;
            this.PortSettingGroup.Controls.Add(this.label5);
            this.PortSettingGroup.Controls.Add(this.PortBox);
            this.PortSettingGroup.Controls.Add(this.ConnectButton);
            this.PortSettingGroup.Controls.Add(this.label1);
            this.PortSettingGroup.Controls.Add(this.label3);
            this.PortSettingGroup.Controls.Add(this.BaudRateBox);
            this.PortSettingGroup.Controls.Add(this.TimeControl);
            this.PortSettingGroup.Controls.Add(this.label2);
            this.PortSettingGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PortSettingGroup.Location = new System.Drawing.Point(12, 40);
            this.PortSettingGroup.Name = "PortSettingGroup";
            this.PortSettingGroup.Size = new System.Drawing.Size(242, 102);
            this.PortSettingGroup.TabIndex = 25;
            this.PortSettingGroup.TabStop = false;
            this.PortSettingGroup.Text = "串口设置";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(122, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 14;
            this.label5.Text = "S";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.PID_TextBox);
            this.groupBox3.Controls.Add(this.ChipComboBox);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.textBox7);
            this.groupBox3.Location = new System.Drawing.Point(267, 40);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(272, 102);
            this.groupBox3.TabIndex = 26;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "芯片情况";
            // 
            // PID_TextBox
            // 
            this.PID_TextBox.Location = new System.Drawing.Point(73, 46);
            this.PID_TextBox.Name = "PID_TextBox";
            this.PID_TextBox.ReadOnly = true;
            this.PID_TextBox.Size = new System.Drawing.Size(184, 21);
            this.PID_TextBox.TabIndex = 18;
            this.PID_TextBox.TabStop = false;
            this.PID_TextBox.TextChanged += new System.EventHandler(this.PID_TextBox_TextChanged);
            // 
            // ChipComboBox
            // 
            this.ChipComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.ChipComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChipComboBox.FormattingEnabled = true;
            this.ChipComboBox.Location = new System.Drawing.Point(73, 20);
            this.ChipComboBox.Name = "ChipComboBox";
            this.ChipComboBox.Size = new System.Drawing.Size(184, 20);
            this.ChipComboBox.TabIndex = 0;
            this.ChipComboBox.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 3;
            this.label7.Text = "芯片";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(13, 51);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(23, 12);
            this.label15.TabIndex = 4;
            this.label15.Text = "PID";
            // 
            // ISPForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 635);
            this.Controls.Add(this.CounterLabel);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.PortSettingGroup);
            this.Controls.Add(this.StopButton);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.RunButton);
            this.Controls.Add(this.FunControl);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 1);
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "ISPForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mirofen-ISP";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ISPForm_FormClosing);
            this.Load += new System.EventHandler(this.ISPForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TimeControl)).EndInit();
            this.FunControl.ResumeLayout(false);
            this.WritePage.ResumeLayout(false);
            this.OptionInfoGroup.ResumeLayout(false);
            this.OptionInfoGroup.PerformLayout();
            this.W_WRP_2_3_Panel.ResumeLayout(false);
            this.W_WRP_2_3_Panel.PerformLayout();
            this.AfterWriteGroup.ResumeLayout(false);
            this.AfterWriteGroup.PerformLayout();
            this.AfterWritePanel.ResumeLayout(false);
            this.AfterWritePanel.PerformLayout();
            this.OptionGroup.ResumeLayout(false);
            this.OptionGroup.PerformLayout();
            this.W_OptionPanel.ResumeLayout(false);
            this.W_OptionPanel.PerformLayout();
            this.EraseGroup.ResumeLayout(false);
            this.EraseGroup.PerformLayout();
            this.PagePanel.ResumeLayout(false);
            this.PagePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FinalPageUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstPageUpDown)).EndInit();
            this.WriteGroup.ResumeLayout(false);
            this.WriteGroup.PerformLayout();
            this.WriteFilePanel.ResumeLayout(false);
            this.WriteFilePanel.PerformLayout();
            this.ReadPage.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.R_WRP_2_3_Panel.ResumeLayout(false);
            this.R_WRP_2_3_Panel.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.R_OptionPanel.ResumeLayout(false);
            this.R_OptionPanel.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.ReadPanel.ResumeLayout(false);
            this.ReadPanel.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.PortSettingGroup.ResumeLayout(false);
            this.PortSettingGroup.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Button ConnectButton;
        public System.Windows.Forms.ComboBox PortBox;
        public System.Windows.Forms.ComboBox BaudRateBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown TimeControl;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox textBox7;
        public System.Windows.Forms.TabControl FunControl;
        private System.Windows.Forms.TabPage WritePage;
        private System.Windows.Forms.TabPage ReadPage;
        private System.Windows.Forms.RadioButton EraseSpecifyButton;
        private System.Windows.Forms.RadioButton EraseUseButton;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown FirstPageUpDown;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown FinalPageUpDown;
        private System.Windows.Forms.CheckBox VerifyCheckBox;
        private System.Windows.Forms.CheckBox GoCheckBox;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox W_WRPText3;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.CheckBox W_nRST_STOP;
        public System.Windows.Forms.CheckBox W_WDG_SW;
        public System.Windows.Forms.CheckBox W_RDPCheckBox;
        public System.Windows.Forms.CheckBox W_nRST_STDBY;
        private System.Windows.Forms.CheckBox W_OptionCheckBox;
        private System.Windows.Forms.Button OpenButton;
        private System.Windows.Forms.TextBox DfileTextBox;
        private System.Windows.Forms.TextBox AddInput;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.CheckBox AfterWriteCheckBox;
        private System.Windows.Forms.CheckBox WriteCheckBox;
        private System.Windows.Forms.CheckBox EraseCheckBox;
        private System.Windows.Forms.GroupBox PortSettingGroup;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox ChipComboBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button RunButton;
        private System.Windows.Forms.GroupBox EraseGroup;
        private System.Windows.Forms.RadioButton EraseAllButton;
        private System.Windows.Forms.GroupBox WriteGroup;
        private System.Windows.Forms.GroupBox OptionGroup;
        private System.Windows.Forms.GroupBox AfterWriteGroup;
        private System.Windows.Forms.Button StopButton;
        private System.Windows.Forms.GroupBox OptionInfoGroup;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label W_Optionlabel2;
        private System.Windows.Forms.Label W_Optionlabel3;
        private System.Windows.Forms.Label W_Optionlabel1;
        private System.Windows.Forms.Label W_Optionlabel4;
        public System.Windows.Forms.TextBox W_DataText0;
        public System.Windows.Forms.TextBox W_DataText1;
        public System.Windows.Forms.TextBox W_WRPText0;
        public System.Windows.Forms.TextBox W_WRPText1;
        public System.Windows.Forms.TextBox W_WRPText2;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label R_Optionlabel2;
        private System.Windows.Forms.Label R_Optionlabel3;
        private System.Windows.Forms.Label R_Optionlabel1;
        private System.Windows.Forms.Label R_Optionlabel4;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox R_OptionCheckBox;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox ReadCheckBox;
        private System.Windows.Forms.TextBox UfileTextBox;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        public System.Windows.Forms.TextBox PID_TextBox;
        private System.Windows.Forms.Panel W_OptionPanel;
        private System.Windows.Forms.Panel WriteFilePanel;
        private System.Windows.Forms.Panel PagePanel;
        private System.Windows.Forms.Panel ReadPanel;
        private System.Windows.Forms.Panel AfterWritePanel;
        private System.Windows.Forms.ListView Resultlist;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label CounterLabel;
        private System.Windows.Forms.CheckBox W_BOOT1;
        private System.Windows.Forms.CheckBox W_VDDA_MONITOR;
        private System.Windows.Forms.Panel R_WRP_2_3_Panel;
        private System.Windows.Forms.Panel W_WRP_2_3_Panel;
        private System.Windows.Forms.Panel R_OptionPanel;
        private System.Windows.Forms.CheckBox R_VDDA_MONITOR;
        private System.Windows.Forms.CheckBox R_BOOT1;
        private System.Windows.Forms.TextBox R_DataText0;
        private System.Windows.Forms.TextBox R_WRPText0;
        private System.Windows.Forms.TextBox R_DataText1;
        private System.Windows.Forms.TextBox R_WRPText1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox R_nRST_STDBY;
        private System.Windows.Forms.CheckBox R_RDPCheckBox;
        private System.Windows.Forms.TextBox R_WRPText2;
        private System.Windows.Forms.CheckBox R_nRST_STOP;
        private System.Windows.Forms.CheckBox R_WDG_SW;
        private System.Windows.Forms.TextBox R_WRPText3;
        private System.Windows.Forms.Label label24;
    }
}
