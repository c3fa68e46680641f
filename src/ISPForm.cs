/*
 * Runs the main window of a serial-port flash programming tool. Connect opens the port, sends a
 * handshake and checks read protection. It then identifies the chip and fills the option-byte
 * controls. Run adds up a progress total from the checked options and starts a background thread.
 * That thread walks the Write or Read step list loaded from ProgramFile.config and calls, by
 * reflection, the Function method named by each step whose control is checked. Checkbox handlers
 * keep the writeNum and readNum counters and the hex option-word labels in step, and settings are
 * saved to and restored from Config.config. ProgramFile.config must load at startup and a
 * connection must succeed before the step tabs and Run are enabled.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace ISP
{
    public partial class ISPForm : Form
    {
        /// <summary>
        /// Sends the connect-time commands: the handshake, the read-protection query and the
        /// readout unprotect.
        /// </summary>
        Order order = new Order();
        /// <summary>
        /// Created in the constructor with this form, and used by the UI thread and by the worker
        /// thread, which calls its methods by reflection.
        /// </summary>
        Function function;
        /// <summary>
        /// Opens and closes the serial port from the port, baud rate and timeout controls.
        /// </summary>
        RS232 portOper = new RS232();
        /// <summary>
        /// Worker thread that runs StartRun. It is a background thread, so it does not keep the
        /// process alive when the form closes.
        /// </summary>
        private Thread funThread;
        /// <summary>
        /// Set on the UI thread by StopButton_Click and read by StartRun before each step, so a
        /// stop takes effect only between steps.
        /// </summary>
        public bool stopRun;
        /// <summary>
        /// When ModifyFormSetting finds this true after a run, it closes the connection, clears the
        /// flag and tells the user to reconnect.
        /// </summary>
        public bool readProtectFlag;
        /// <summary>
        /// Mirrors UfileTextBox through UfileTextBox_TextChanged, so it holds the target path of
        /// the read step.
        /// </summary>
        public string saveFileName;
        /// <summary>
        /// Counts the checked write-page options that each add one progress step: EraseAllButton,
        /// W_OptionCheckBox and GoCheckBox. Their handlers add and subtract as they toggle, and
        /// this matches the list in IsModifyProgress.
        /// </summary>
        private int writeNum;
        /// <summary>
        /// Same as writeNum for the read page, kept only by ReadOption_CheckedChanged.
        /// </summary>
        private int readNum;
        private int successNum;
        /// <summary>
        /// Denominator of the progress percentage, fixed by RunButton_Click before the worker
        /// starts.
        /// </summary>
        private int progressBarMax;
        /// <summary>
        /// Children of the Write and Read sections of ProgramFile.config. Both stay null if that
        /// file fails to load.
        /// </summary>
        private XmlNodeList writeNodeList;
        private XmlNodeList readNodeList;
        /// <summary>
        /// Starts at 16. PID_TextBox_TextChanged switches it between 12 and 16, and compares
        /// against it so the WRP boxes are moved only when the value changes.
        /// </summary>
        public byte optByteNum = 16;
        /// <summary>
        /// These three strings are filled by reference in DealMcuInfo. PID also drives the option
        /// layout handlers and GetUserCongig.
        /// </summary>
        string firmwareVer = "";
        string PID = "";
        string MCUFlash = "";
        /// <summary>
        /// Created signalled, so the worker's WaitOne after each step returns at once.
        /// StopButton_Click resets it while its confirm dialog is open, which holds the worker at
        /// the next step boundary.
        /// </summary>
        public System.Threading.ManualResetEvent stopMessage = new System.Threading.ManualResetEvent(true);
        public ISPForm()
        {
            // InitializeComponent must run before Function is built from this form, so the
            // controls exist when Function receives it.
            InitializeComponent();
            function = new Function(this);
        }

        public void ShowError(string error)
        {
            MessageBox.Show(error, "Mirofen-ISP",
                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void ShowInfo(string Info)
        {
            MessageBox.Show(Info, "Mirofen-ISP",
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void ConnectButton_Click(object sender, EventArgs e)
        {
            // The button caption is the connection state: "连接" means disconnected, and SetControl
            // changes it to "断开" only after a full successful connect.
            try
            {
                InitUIShow();
                // Lets the cleared result list and progress bar repaint before the blocking serial
                // calls below.
                Application.DoEvents();

                if (ConnectButton.Text == "连接")
                {
                    if (PortInfoIsSet())
                    {
                        // The timeout comes from TimeControl, which is limited to 1–10 with a
                        // default of 5, and is passed as text such as "5".
                        portOper.OpenPort(PortBox.Text, BaudRateBox.Text, TimeControl.Value.ToString());
                        if (order.SendHandShakeCode())
                        {
                            ReadMCUStatus();
                        }
                        else
                        {
                            ShowError("连接失败，请检查启动模式配置，复位MCU后重试");
                        }
                        // If the connect sequence did not reach SetControl(true, "断开"), the
                        // caption is unchanged and the port is closed again. A successful connect
                        // leaves it open, and so does a nested successful reconnect from
                        // RemoveProtection.
                        if (ConnectButton.Text == "连接")
                        {
                            portOper.ClosePort();
                        }
                    }
                }
                else
                {
                    CloseConnect(false);
                    // After a disconnect the tab control goes back to the write page.
                    FunControl.SelectedTab = WritePage;      
                }
            }
            catch (Exception err)
            {
                ShowError(err.Message);
            }
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        /// <param name="state"></param>
        private void CloseConnect(bool state)
        {
            // Closes the port first, then disables the step tabs and Run and restores the "连接"
            // caption.
            portOper.ClosePort();
            SetControl(false, "连接");
        }

        private void SetControl(bool state, string text)
        {
            // Tab switching and Run are tied to the connection. Only a fully successful
            // DealMcuInfo passes true here.
            ConnectButton.Text = text;
            FunControl.Enabled = state;
            RunButton.Enabled = state;
        }

        private void InitUIShow()
        {
            CounterLabel.Text = "";
            progressBar1.Value = 0;
            Resultlist.Items.Clear();
        }

        private bool PortInfoIsSet()
        {
            // Checks the port box, then the baud rate box. It stops at the first empty one, so
            // only one message appears, for example "串口不能为空" when no port is chosen.
            Boolean flag = true;
            ComboBox[] comboBox = new ComboBox[2] { PortBox, BaudRateBox };
            Label[] label = new Label[2] { label1, label2 };
            for (int i = 0; i < comboBox.Length; i++)
            {
                if (comboBox[i].Text == "")
                {
                    flag = false;
                    ShowError(label[i].Text + "不能为空");
                    break;
                }
            }
            return flag;
        }

        private void ReadMCUStatus()
        {
            // ReadProtectStatus reports only whether the query worked. The protection state itself
            // is read afterwards from order.readProtect.
            if (order.ReadProtectStatus())
            {
                if (order.readProtect)
                {
                    RemoveProtection();
                }
                else
                {
                    DealMcuInfo();
                }
            }
            else
            {
                ShowError("获取读保护状态失败");
            }
        }

        /// <summary>
        /// 读保护删除
        /// </summary>
        public void RemoveProtection()
        {
            // Only a Yes answer starts the unprotect. It waits 2000 ms and then calls
            // ConnectButton_Click again from inside the running connect. That nested call sees the
            // "连接" caption, repeats the whole connect and, on success, sets "断开", so the outer
            // call skips its ClosePort.
            if (DialogResult.Yes ==
                MessageBox.Show("flash读保护将被删除，此操作会擦除\r\n" +
                "所有页面,是否继续?", "Mirofen-ISP", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {

                if (order.ReadoutUnprotect())
                {
                    Thread.Sleep(2000);
                    ConnectButton_Click(null, null);//发送握手码，delay 2000ms
                }
                else
                {
                    ShowError("删除读保护失败");
                }
            }
        }

        private void DealMcuInfo()
        {
            // GetMcuInfo fills the version, PID and flash text by reference. If it returns false
            // nothing is shown here, the caption stays "连接" and the caller closes the port.
            if (function.GetMcuInfo(ref firmwareVer, ref PID, ref MCUFlash))
            {
                int index = SetChipItem(PID, MCUFlash);//根据返回的信息，下拉框选项增加对应的MCU
                if (index >= 0)
                {
                    // Limits both page spinners to the chip's page range. For example, 128 pages
                    // give a 0–127 range, with start at 0 and end at 127.
                    int page = function.flashPage;
                    ChipComboBox.SelectedIndex = index;
                    FirstPageUpDown.Maximum = page - 1;
                    FinalPageUpDown.Maximum = page - 1;
                    FirstPageUpDown.Value = 0;
                    FinalPageUpDown.Value = page - 1;
                }
                else
                {
                    ShowError("Mirofen-ISP不支持此MCU");
                    return;
                }
                // Setting the PID box text fires PID_TextBox_TextChanged, which changes the option
                // layout for this chip before the option word is read below. The handler runs only
                // when the text differs from before.
                PID_TextBox.Text = PID;
                textBox7.Text = firmwareVer;

                // ReadOptionWord fills function.r_optionWord. If option writing is already enabled
                // the chip's current values are shown. Otherwise the write panel is reset to FF
                // and unchecked, and its change handlers rebuild the labels.
                if (function.ReadOptionWord())
                {
                    if (W_OptionCheckBox.Checked)
                    {
                        AnalysisOptionWord();
                    }
                    else
                    {
                        InitMcuOptionWord(W_OptionPanel);
                    }
                }
                else
                {
                    ShowError("读取选项字失败");
                    return;
                }
                SetControl(true, "断开");
            }
        }

        /// <summary>
        /// 根椐获得的id与flash容量，初始化下拉框的内容
        /// </summary>
        /// <param name="PID"></param>
        /// <param name="flash"></param>
        /// <returns></returns>
        private int SetChipItem(string PID, string flash)
        {
            // Fills the chip list from a fixed table keyed by the PID text and returns the index
            // of the last entry whose name contains the flash text. For example, a PID with two
            // entries ending "64K" and "128K" and flash "128K" gives index 1. The match is a
            // substring test, so "28K" would also match "128K". An unknown PID leaves the list
            // empty and returns -1.
            int index = -1;
            ChipComboBox.Items.Clear();
            string[] Items = null;
            switch (PID)
            {
                case "0410":
                    Items = new string[] { "APM32F1_Med-density_64K", "APM32F1_Med-density_128K" }; break;
                case "0412":
                    Items = new string[] { "APM32F1_Low-density_16K", "APM32F1_Low-density_32K" }; break;
                case "0413":
                    Items = new string[] { "APM32F4_High-density_1024K" }; break;
                case "0414":
                    Items = new string[] { "APM32F/E1_High-density_256K", "APM32F/E1_High-density_512K" }; break;
                case "0440":
                    Items = new string[] { "APM32F030_32K", "APM32F030/051_64K" }; break;
                case "0442":
                    Items = new string[] { "APM32F030xC/09X_256K" }; break;
                case "0444":
                    Items = new string[] { "APM32F030/051_16K" }; break;
                case "0447":
                    Items = new string[] { "APM32L072_128K" }; break;
                case "0448":
                    Items = new string[] { "APM32F07x_128K" }; break;
            }
            if (Items != null)
            {
                for (int i = 0; i < Items.Length; i++)
                {
                    ChipComboBox.Items.Add(Items[i]);
                    if (Items[i].Contains(flash))
                        index = i;
                }
            }
            return index;
        }

        private void FunControl_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void InitMcuOptionWord(Panel optionPanel)
        {
            // Matches by type name, so both TextBox and CheckBox children are reset. Each
            // assignment fires the control's change handler, which rewrites the matching part of
            // the option labels.
            foreach (Control crl in optionPanel.Controls)
            {
                string typeName = crl.GetType().Name;
                
                if (typeName.Contains("TextBox"))
                {
                    crl.Text = "FF";
                }
                else if (typeName.Contains("CheckBox"))
                {
                    (crl as CheckBox).Checked = false;
                }
            }
        }

        private void InitData()
        {
            // Clears the result display and resets the stop flag and progress counters. writeNum
            // and readNum are kept because they follow checkbox state, not a single run.
            InitUIShow();
            stopRun = false;
            successNum = 0;
            progressBarMax = 0;
        }

        private void RunButton_Click(object sender, EventArgs e)
        {
            try
            {
                InitData();
                XmlNodeList nodeList = null;
                if (FunControl.SelectedIndex == 0)
                {
                    // Builds the progress total on a copy, so a run that fails its checks leaves
                    // writeNum unchanged. For example, EraseAll checked gives writeNum 1, and a
                    // file worth N write steps with verify worth V steps gives a total of 1 + N +
                    // V.
                    int tempWriteNum = writeNum;

                    // "Erase used space" is skipped here because it is handled inside the write
                    // branch. It needs the region that PrepareWrite computes, and that button is
                    // only enabled while writing is checked.
                    if (EraseCheckBox.Checked && !EraseUseButton.Checked && !EraseIsSatisfy(ref tempWriteNum))
                    {
                        return;
                    }
                    if (WriteCheckBox.Checked)
                    {
                        if (!WriteIsSatisfy(ref tempWriteNum))
                        {
                            return;
                        }
                        if (EraseUseButton.Checked)
                        {
                            // GetUsedMemory must follow PrepareWrite in WriteIsSatisfy, so the
                            // erase step count reflects the chosen file.
                            function.GetUsedMemory();
                            if (function.IsCanErase(EraseUseButton.Text))
                            {
                                tempWriteNum = tempWriteNum + function.GetProgressNum("Erase");
                            }
                            else
                            {
                                return;
                            }
                        }
                        if (VerifyCheckBox.Checked)
                        {
                            tempWriteNum = tempWriteNum + function.GetProgressNum("Verify");
                        }
                    }
                    // Zero means no step that counts toward progress is checked. This also stops
                    // an empty run before any thread starts.
                    if (tempWriteNum == 0)
                    {
                        ShowError("没有任何操作被选择");
                        return;
                    }
                    progressBarMax = tempWriteNum;
                    nodeList = writeNodeList;
                }
                else if (FunControl.SelectedIndex == 1)
                {
                    int tempReadNum = readNum;
                    if (ReadCheckBox.Checked)
                    {
                        // Reading to a file needs a target chosen through SaveButton first.
                        if (UfileTextBox.Text == "")
                        {
                            ShowError("请确定文件名及路径");
                            return;
                        }
                        tempReadNum = tempReadNum + function.GetProgressNum("Read");
                    }
                    if (tempReadNum == 0)
                    {
                        ShowError("没有任何操作被选择");
                        return;
                    }
                    progressBarMax = tempReadNum;
                    nodeList = readNodeList;
                }

                // Both node lists are null only when ProgramFile.config failed to load in
                // ISPForm_Load.
                if (nodeList != null)
                {
                    funThread = new Thread(new ParameterizedThreadStart(StartRun));
                    funThread.IsBackground = true;
                    funThread.Start(nodeList);
                    // Disables the tabs, Connect and Run and enables Stop after the worker starts.
                    // StartRun's finally block reverses this.
                    ModifyFormSetting(false, false);
                }
                else
                {
                    ShowError("程序执行文件为空，请检查“ProgramFile.config”是否\r\n存在，关闭软件后重启");
                }
            }
            catch (Exception err)
            {
                ShowError(err.Message);
            }
        }

        public string Get_W_OptWordStr()
        {
            // Joins the visible labels from the highest address down: label4, 3, 2, 1. A label
            // inside a hidden panel reports Visible as false. So when W_WRP_2_3_Panel is hidden
            // the result has 24 hex characters, otherwise 32.
            string optionStrings = "";
            Label[] optionLabel = new Label[4] { W_Optionlabel4, W_Optionlabel3, W_Optionlabel2, W_Optionlabel1 };
            for (int i = 0; i < optionLabel.Length; i++)
            {
                if (optionLabel[i].Visible)
                {
                    optionStrings += optionLabel[i].Text;
                }
            }
            return optionStrings;
        }

        /// <summary>
        /// 写flash文件是否满足执行条件
        /// </summary>
        /// <param name="writeNum"></param>
        /// <returns></returns>
        private bool WriteIsSatisfy(ref int writeNum)
        {
            // An empty path stops with a prompt. Otherwise PrepareWrite gets the path and the
            // address text, even when the address box is disabled for .hex files, and its step
            // count is added only if it succeeds.
            Boolean flag = true;
            if (DfileTextBox.Text != "")
            {
                if (function.PrepareWrite(DfileTextBox.Text, AddInput.Text))
                {
                    writeNum = writeNum + function.GetProgressNum("Write");
                }
                else
                {
                    flag = false;
                }
            }
            else
            {
                flag = false;
                ShowError("请选择文件");
            }
            return flag;
        }

        /// <summary>
        /// 擦除内容是否满足执行条件
        /// </summary>
        /// <param name="writeNum"></param>
        /// <returns></returns>
        private bool EraseIsSatisfy(ref int writeNum)
        {
            // Only EraseAll and Specify are checked here. EraseAll's single step is already in
            // writeNum. Specify checks the page range and adds its erase step count. IsCanErase
            // then has the final say. If neither button is checked the result stays true.
            Boolean flag = true;
            RadioButton[] radioButtons = new RadioButton[2] { EraseAllButton, EraseSpecifyButton };
            for (int i = 0; i < radioButtons.Length; i++)
            {
                if (radioButtons[i].Checked)
                {
                    if (radioButtons[i] == EraseSpecifyButton)
                    {
                        // The spinners allow at most 255, so the byte conversion cannot overflow.
                        // A start of 10 with an end of 5 is rejected before IsCanErase runs.
                        function.startPage = Convert.ToByte(FirstPageUpDown.Value);
                        function.endPage = Convert.ToByte(FinalPageUpDown.Value);
                        if (function.startPage > function.endPage)
                        {
                            ShowError("起始页不能大于中止页");
                            flag = false;
                            break;
                        }
                        writeNum = writeNum + function.GetProgressNum("Erase");
                    }
                    flag = function.IsCanErase(radioButtons[i].Text);
                    break;
                }
            }
            return flag;
        }

        /// <summary>
        /// 控件是否选中
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        private bool IsChecked(Control control)
        {
            // Any control that is not exactly a CheckBox is cast as a RadioButton, so step
            // controls in ProgramFile.config must be one of these two types.
            bool flag = false;
            if (control.GetType().Name == "CheckBox")
            {
                flag = (control as CheckBox).Checked;
            }
            else
            {
                flag = (control as RadioButton).Checked;
            }
            return flag;
        }

        /// <summary>
        /// 控件是否用于指示进度
        /// </summary>
        /// <param name="control"></param>
        /// <param name="commLoss"></param>
        /// <returns></returns>
        private bool IsModifyProgress(Control control, ref bool commLoss)
        {
            bool flag = false;
            // These four controls each count as one progress step, matching writeNum and readNum.
            // Other steps do not advance the bar here.
            Control[] remainConfig = new Control[4] { EraseAllButton, W_OptionCheckBox, GoCheckBox, R_OptionCheckBox };
            if (remainConfig.Contains(control))
            {
                flag = true;
                if (control == GoCheckBox)
                {
                    // A successful post-write go step marks the connection as lost, so
                    // ModifyFormSetting closes the port when the run ends.
                    commLoss = true;
                }
                else if (control == R_OptionCheckBox)
                {
                    // The worker thread cannot touch controls directly, so the option display is
                    // refreshed on the UI thread after the read-option step.
                    Invoke(new Action(() =>
                    {
                        AnalysisOptionWord();
                    }));
                }
            }
            return flag;
        }

        /// <summary>
        /// 显示运行结果
        /// </summary>
        /// <param name="nameOper"></param>
        /// <param name="result"></param>
        private void ShowRunResult(string nameOper,bool result)
        {
            string resStr = "";
            if (result)
            {
                // Called through Invoke from the worker. Each executed step adds one row with its
                // control's caption and the result.
                resStr = "成功";
            }
            else
            {
                resStr = "失败";
            }
            Resultlist.Items.Add(new ListViewItem(new string[] { nameOper, resStr }));
        }

        /// <summary>
        /// 开始运行，根椐节点情况分别执行
        /// </summary>
        /// <param name="obj"></param>
        private void StartRun(object nodeList)
        {
            // Each child with attributes names a control in its Control attribute. If that control
            // is checked, the Function method with the node's name is called with no arguments and
            // must return Boolean. Nodes without attributes are skipped. The loop ends after the
            // first failed step, which is still shown, or when stopRun is set.
            Boolean funResult = true;
            Boolean commLoss = false;
            try
            {
                string controlname;
                MethodInfo operMethod = null;
                Type type = function.GetType();
                foreach (XmlNode node in (XmlNodeList)nodeList)
                {
                    if (stopRun || !funResult)
                    {
                        break;
                    }
                    if (node.Attributes != null)
                    {
                        controlname = node.Attributes["Control"].Value;
                        // Searches all nested controls by name. If the name is not found, the
                        // index on the empty result throws and the catch below ends the run.
                        Control[] control = this.Controls.Find(controlname, true);
                        if (IsChecked(control[0]))
                        {
                            funResult = false;
                            operMethod = type.GetMethod(node.Name);
                            funResult = (Boolean)operMethod.Invoke(function, null);
                            if(funResult && IsModifyProgress(control[0], ref commLoss))
                            {
                                UpdateProgressBar();
                            }
                            Invoke(new Action(() =>
                            {
                                // Invoke is synchronous, so the lambda sees this step's funResult
                                // before the next iteration changes it.
                                ShowRunResult(control[0].Text, funResult);
                            }));
                        }
                        // Blocks here while StopButton_Click has the event reset, so a stop dialog
                        // pauses the run between steps.
                        stopMessage.WaitOne();
                    }
                }
            }
            catch (Exception err)
            {
                ShowError(err.Message);
            }
            finally
            {
                // Always restores the form on the UI thread, whether the loop ended, stopped or
                // threw.
                try
                {
                    Invoke(new Action(() =>
                    {
                        ModifyFormSetting(true, commLoss);
                    }));
                }
                catch (Exception e)
                {
                    ShowError(e.Message);
                }
            }
        }

        /// <summary>
        /// 根据成功次数总次数计算进度并更新到进度条
        /// </summary>
        public void UpdateProgressBar()
        {
            // Called from the worker. For example, 3 successes out of a total of 4 gives (3 / 4) ×
            // 100 = 75, and the bar and label are updated through Invoke.
            int pValue = 0;
            successNum++;
            pValue = (int)((successNum * 1.0 / progressBarMax) * 100);

            Invoke(new Action(() =>
            {
                progressBar1.Value = pValue;
                CounterLabel.Text = pValue + "%";
            }));
        }

        private void StopButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset comes before the dialog, so the worker stops at its next WaitOne while the
                // user decides.
                stopMessage.Reset();
                if (DialogResult.Yes == MessageBox.Show("是否中止当前操作?", "Mirofen-ISP",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    // stopRun is set before Set. When the worker wakes it already sees the flag
                    // and leaves the loop. A No answer only resumes it.
                    stopRun = true;
                    stopMessage.Set();
                }
                else
                {
                    stopMessage.Set();
                }
            }
            catch (Exception err)
            {
                ShowError(err.Message);
            }
        }

        /// <summary>
        /// 对读取的文件名进行赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UfileTextBox_TextChanged(object sender, EventArgs e)
        {
            saveFileName = UfileTextBox.Text;
        }

        private void DfileTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Paths containing ".hex" or ".HEX" disable the start-address box, and any other
                // path enables it. Mixed case such as ".Hex" counts as a non-hex file.
                if (DfileTextBox.Text.Contains(".hex") || DfileTextBox.Text.Contains(".HEX"))
                {
                    AddInput.Enabled = false;
                }
                else
                {
                    AddInput.Enabled = true;
                }
            }
            catch (Exception err)
            {
                ShowError(err.Message);
            }
        }
        /// <summary>
        /// 连接与执行方式调整
        /// </summary>
        /// <param name="status"></param>
        private void ModifyFormSetting(bool status, Boolean commLoss)
        {
            // status true means idle: Run and the controls on, Stop off. false is the running
            // state.
            RunButton.Enabled = status;
            StopButton.Enabled = !status;
            ControlEnable.SetControlEnabled(FunControl, status);
            ControlEnable.SetControlEnabled(ConnectButton, status);
            // Both cases below drop the connection, so the next run needs a fresh connect.
            if (commLoss)
            {
                CloseConnect(false);
                ShowInfo("“下载后执行程序”成功，若要继续操作，请连接MCU");
            }
            if (readProtectFlag)
            {
                CloseConnect(false);
                readProtectFlag = false;
                ShowInfo("“写入选项字节”成功，flash处于读保护状态，若要继续操作，请连接MCU");
            }
        }

        /// <summary>
        /// 配置字修改响应函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Config_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The read-protection box rewrites characters 4–7 of label1. With the "A5" tag,
                // unchecked gives 0xA5 and its complement 0x5A, written as "5AA5", so "07F85AA5"
                // is unchanged. Checked gives 0xFF and 0x00, written as "00FF", giving "07F800FF".
                // Any other box rewrites characters 0–3 from GetUserCongig.
                if (((CheckBox)sender).Name == "W_RDPCheckBox")
                {
                    byte RDPCode = 0x00;
                    if (W_RDPCheckBox.Checked)
                    {
                        RDPCode = 0xFF;
                    }
                    else
                    {
                        RDPCode = Convert.ToByte(W_RDPCheckBox.Tag.ToString(), 16);
                    }
                    byte n_RDPCode = unchecked((byte)~RDPCode);
                    GenOptionLabel(RDPCode, n_RDPCode, W_Optionlabel1, 4);
                }
                else
                {
                    byte Code = GetUserCongig();
                    byte nCode = unchecked((byte)~Code);
                    GenOptionLabel(Code, nCode, W_Optionlabel1, 0);
                }
            }
            catch (Exception err)
            {
                ShowError(err.Message);
            }
        }
        /// <summary>
        /// 获得界面的用户配置
        /// </summary>
        /// <returns></returns>
        private byte GetUserCongig()
        {
            // Starts from 0xF8, or from 0xF8 & 0xC8 = 0xC8 for the four listed PIDs. It then XORs
            // in the tag of each visible, checked, non-RDP box. For example, 0xF8 with tags 01 and
            // 02 checked gives 0xFB. Hidden boxes are ignored.
            byte optionCode = 0xF8;
            if (PID.Contains("0444") || PID.Contains("0440") || PID.Contains("0448") || PID.Contains("0442"))
            {
                optionCode = (byte)(optionCode & 0xC8);
            }
            foreach (Control control in W_OptionPanel.Controls)
            {
                if (control.GetType().Name == "CheckBox" && control.Visible)
                {
                    CheckBox configBox = (CheckBox)control;
                    byte checkBoxCode = Convert.ToByte(control.Tag.ToString(), 16);
                    if (!control.Name.Contains("RDP"))
                    {
                        if (configBox.Checked)
                        {
                            optionCode ^= checkBoxCode;
                        }
                    }
                }
            }
            return optionCode;
        }

        private void GenOptionLabel(byte Code, byte nCode, Label OptLabel, int pos)
        {
            string Text = "";
            // Writes the complement before the value as four hex characters. For example, 0xFB
            // becomes "04FB" at the given position, so the label must have at least pos + 4
            // characters.
            Text = nCode.ToString("X2") + Code.ToString("X2");
            OptLabel.Text = OptLabel.Text.Remove(pos, 4).Insert(pos, Text);
        }

        private void UserData_TextChanged(object sender, EventArgs e)
        {
            // The text box named by the second argument gets pos 6, the last byte of the label,
            // and its partner gets pos 2. The three handlers map user data to label2, WRP0/1 to
            // label3 and WRP2/3 to label4.
            GenOptionWord(sender, "W_DataText0", W_Optionlabel2);
        }

        private void LWRP_TextChanged(object sender, EventArgs e)
        {
            GenOptionWord(sender, "W_WRPText0", W_Optionlabel3);
        }

        private void HWRP_TextChanged(object sender, EventArgs e)
        {
            GenOptionWord(sender, "W_WRPText2", W_Optionlabel4);
        }

        private void GenOptionWord(object sender, string RefName, Label Optionlabel)
        {
            try
            {
                // pos marks the plain byte's characters. DealInputStr writes the complement and
                // value pair at pos − 2. For example, "12" in W_DataText0 turns "00FF00FF" into
                // "00FFED12".
                int pos = 0;
                TextBox inputText = (TextBox)sender;
                if (inputText.Name == RefName)
                {
                    pos = 6;
                }
                else
                {
                    pos = 2;
                }
                DealInputStr(inputText, Optionlabel, pos);
            }
            catch (Exception err)
            {
                ShowError(err.Message);
            }
        }

        private void DealInputStr(TextBox textBox, Label OptLabel, int pos)
        {
            byte Value = 0x00;
            byte n_Value;
            string Text = textBox.Text.Trim();
            if (Text == "")
            {
                // Restores the last accepted byte from the label. That assignment fires
                // TextChanged again with valid text, which rewrites the same label characters
                // before the error appears.
                textBox.Text = OptLabel.Text.Substring(pos, 2);
                ShowError("输入不能为空");
                return;
            }
            if (!StrIsSatisfy(Text, ref Value))
            {
                textBox.Text = OptLabel.Text.Substring(pos, 2);
                ShowError("输入不合法，字符范围应为0-F");
                return;
            }
            n_Value = unchecked((byte)~Value);
            GenOptionLabel(Value, n_Value, OptLabel, pos - 2);
        }

        private Boolean StrIsSatisfy(string str, ref byte Value)
        {
            Boolean flag = true;
            try
            {
                // Reads up to two hex digits, since MaxLength is 2. A single "A" becomes 0x0A.
                // Non-hex text makes Parse throw, and that is returned as false.
                Value = byte.Parse(str, System.Globalization.NumberStyles.HexNumber);
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        private void Erase_CheckedChanged(object sender, EventArgs e)
        {
            // Turning erase on with no mode chosen selects "erase all". Turning it off clears
            // whichever mode is checked, and that button's handler then takes back EraseAll's step
            // from writeNum.
            if (EraseCheckBox.Checked)
            {
                if (!(EraseUseButton.Checked || EraseAllButton.Checked || EraseSpecifyButton.Checked))
                {
                    EraseAllButton.Checked = true;
                }
            }
            else
            {
                RadioButton[] radButton = new RadioButton[3] { EraseUseButton, EraseAllButton, EraseSpecifyButton };
                for (int i = 0; i < radButton.Length; i++)
                {
                    if (radButton[i].Checked)
                    {
                        radButton[i].Checked = !radButton[i].Checked;
                    }
                }
            }
        }

        private void EraseType_CheckedChanged(object sender, EventArgs e)
        {
            // Changing the choice fires this twice, once for the button turned off and once for
            // the one turned on. writeNum therefore counts EraseAll only while it is selected.
            // Selecting any mode also turns the erase checkbox on.
            RadioButton eraseButton = (RadioButton)sender;
            if (eraseButton.Checked)
            {
                EraseCheckBox.Checked = true;
                if (eraseButton == EraseAllButton)
                {
                    writeNum++;
                }
            }
            else
            {
                if (eraseButton == EraseAllButton)
                {
                    writeNum--;
                }
            }

            if (eraseButton.Name == "EraseSpecifyButton")
            {
                PagePanel.Enabled = eraseButton.Checked;
            }
        }

        private void Write_CheckedChanged(object sender, EventArgs e)
        {
            // While writing is on, "erase specified" is unavailable and "erase used space" becomes
            // available. EraseCheckBox.AutoCheck is off, so the user cannot click erase off.
            WriteFilePanel.Enabled = WriteCheckBox.Checked;
            EraseUseButton.Enabled = WriteCheckBox.Checked;
            AfterWriteGroup.Enabled = WriteCheckBox.Checked;
            EraseSpecifyButton.Enabled = !WriteCheckBox.Checked;

            if (WriteCheckBox.Checked)
            {
                if (EraseCheckBox.Checked)
                {
                    if (EraseSpecifyButton.Checked)
                    {
                        EraseUseButton.Checked = true;
                    }
                }
                else
                {
                    // Selecting "erase used space" also sets EraseCheckBox through
                    // EraseType_CheckedChanged, so writing always comes with an erase.
                    EraseUseButton.Checked = true;
                }
                EraseCheckBox.AutoCheck = false;
            }
            else
            {
                EraseCheckBox.AutoCheck = true;
                AfterWriteCheckBox.Checked = false;
                if (EraseCheckBox.Checked)
                {
                    // "Erase used space" is no longer allowed, so an active erase falls back to
                    // "erase all". Because both are in one group, this clears the old choice.
                    EraseAllButton.Checked = true;
                }
            }
        }

        private void AfterWrite_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the group on with nothing chosen selects both go and verify. Turning it off
            // clears both, and their handlers adjust writeNum and leave the group off.
            if (AfterWriteCheckBox.Checked)
            {
                if (!(VerifyCheckBox.Checked || GoCheckBox.Checked))
                {
                    GoCheckBox.Checked = true;
                    VerifyCheckBox.Checked = true;
                }
            }
            else
            {
                VerifyCheckBox.Checked = false;
                GoCheckBox.Checked = false;
            }
        }

        private void GoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Running the program after download and writing option bytes are exclusive. Checking
            // go clears option writing and disables it, which also takes its step back from
            // writeNum.
            W_OptionCheckBox.Enabled = !GoCheckBox.Checked;
            if (GoCheckBox.Checked)
            {
                writeNum++;
                W_OptionCheckBox.Checked = false;
                AfterWriteCheckBox.Checked = true;
            }
            else
            {
                writeNum--;
                if (!(VerifyCheckBox.Checked || GoCheckBox.Checked))
                {
                    AfterWriteCheckBox.Checked = false;
                }
            }
        }

        private void VerifyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (VerifyCheckBox.Checked)
            {
                AfterWriteCheckBox.Checked = true;
            }
            else
            {
                // The group checkbox is turned off once neither go nor verify remains checked.
                if (!(VerifyCheckBox.Checked || GoCheckBox.Checked))
                {
                    AfterWriteCheckBox.Checked = false;
                }
            }
        }

        private void OptionCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (W_OptionCheckBox.Checked)
                {
                    writeNum++;
                    // The current option word is read and shown only when a port is open. Before
                    // connecting, the panel keeps its current values.
                    if (RS232.serialPort.IsOpen)
                    {
                        function.ReadOptionWord();
                        AnalysisOptionWord();
                    }
                }
                else
                {
                    writeNum--;
                }
                W_OptionPanel.Enabled = W_OptionCheckBox.Checked;
                OptionInfoGroup.Enabled = W_OptionCheckBox.Checked;
            }
            catch (Exception err)
            {
                ShowError(err.Message);
            }
        }

        private void AnalysisOptionWord()
        {
            // optByte needs at least 16 entries. Labels take bytes in descending order: label4
            // gets bytes 15–12, label3 gets 11–8, label2 gets 7–4 and label1 gets 3–0, each
            // printed highest byte first. So bytes {A5,5A,F8,07,…} give label1 "07F85AA5".
            byte[] optByte = function.r_optionWord;
            TextBox[] W_textBox = new TextBox[6] { W_DataText0, W_DataText1, W_WRPText0, W_WRPText1, W_WRPText2, W_WRPText3 };
            Label[] W_label = new Label[4] { W_Optionlabel1, W_Optionlabel2, W_Optionlabel3, W_Optionlabel4 };
            int j = 4 * 3 + 3;
            for (int i = W_label.Length - 1; i >= 0; i--)
            {
                W_label[i].Text = "";
                for (int k = 0; k < 4; k++)
                {
                    W_label[i].Text += optByte[j--].ToString("X2");
                }
            }

            TextBox[] R_textBox = new TextBox[6] { R_DataText0, R_DataText1, R_WRPText0, R_WRPText1, R_WRPText2, R_WRPText3 };
            Label[] R_label = new Label[4] { R_Optionlabel1, R_Optionlabel2, R_Optionlabel3, R_Optionlabel4 };
            j = 4 * 3 + 3;
            for (int i = R_label.Length - 1; i >= 0; i--)
            {
                R_label[i].Text = "";
                for (int k = 0; k < 4; k++)
                {
                    R_label[i].Text += optByte[j--].ToString("X2");
                }
            }

            // Takes every second byte from byte 4: DataText0 = byte 4, DataText1 = byte 6,
            // WRP0–WRP3 = bytes 8, 10, 12, 14. Setting the write boxes fires their handlers, which
            // rebuild the label pair from the value and its complement.
            j = 4;
            for (int i = 0; i < W_textBox.Length; i++)
            {
                W_textBox[i].Text = optByte[j].ToString("X2");
                R_textBox[i].Text = optByte[j].ToString("X2");
                j = j + 2;
            }
            // For both panels, RDP is shown checked when byte 0 differs from the box's tag, and
            // the others when byte 2 shares a bit with their tag. Hidden boxes are set too. On the
            // write panel each change fires Config_CheckedChanged, which rewrites label1.
            foreach (Control control in R_OptionPanel.Controls)
            {
                if (control.GetType().Name == "CheckBox")
                {
                    Boolean flag = false;
                    CheckBox check = (CheckBox)control;
                    byte checkBoxCode = Convert.ToByte(control.Tag.ToString(), 16);
                    if (control.Name.Contains("RDP"))
                    {
                        if (optByte[0] != checkBoxCode)
                        {
                            flag = true;
                        }
                    }
                    else
                    {
                        if ((optByte[2] & checkBoxCode) != 0)
                        {
                            flag = true;
                        }
                    }
                    check.Checked = flag;
                }
            }
            foreach (Control control in W_OptionPanel.Controls)
            {
                if (control.GetType().Name == "CheckBox")
                {
                    Boolean flag = false;
                    CheckBox check = (CheckBox)control;
                    byte checkBoxCode = Convert.ToByte(control.Tag.ToString(), 16);
                    if (control.Name.Contains("RDP"))
                    {
                        if (optByte[0] != checkBoxCode)
                        {
                            flag = true;
                        }
                    }
                    else
                    {
                        if ((optByte[2] & checkBoxCode) != 0)
                        {
                            flag = true;
                        }
                    }
                    check.Checked = flag;
                }
            }
        }

        private void Read_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ReadPanel.Enabled = ReadCheckBox.Checked;
            }
            catch (Exception err)
            {
                ShowError(err.Message);
            }
        }

        private void ReadOption_CheckedChanged(object sender, EventArgs e)
        {
            if (R_OptionCheckBox.Checked)
            {
                // R_OptionCheckBox is the only read-page option with a fixed single step. The file
                // read adds its own count in RunButton_Click.
                readNum++;
            }
            else
            {
                readNum--;
            }
        }

        /// <summary>
        /// 打开待写文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel leaves the previous path. A new path fires DfileTextBox_TextChanged,
                // which sets whether the address box is enabled.
                OpenFile.Filter = "bin文件(*.bin)|*.bin|hex文件(*.hex)|*.hex";
                OpenFile.RestoreDirectory = true;
                OpenFile.FilterIndex = 0;
                if (OpenFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    DfileTextBox.Text = OpenFile.FileName;
                }
            }
            catch (Exception err)
            {
                ShowError(err.Message);
            }
        }
        /// <summary>
        /// 设置保存文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The chosen path reaches saveFileName through UfileTextBox_TextChanged. Nothing
                // is written until the read step runs.
                SaveFile.Filter = "bin文件(*.bin)|*.bin|hex文件(*.hex)|*.hex";
                SaveFile.RestoreDirectory = true;
                SaveFile.FilterIndex = 0;
                if (SaveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    UfileTextBox.Text = SaveFile.FileName;
                }
            }
            catch (Exception err)
            {
                ShowError(err.Message);
            }
        }

        private void ISPForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Ports are listed once here, so a port added later does not appear until the form
                // is reopened.
                GetPorts();
                CounterLabel.Text = "";
                // Settings are restored before the step list is loaded. A saved value that fails
                // to restore is shown by its own catch, so the step list still loads. If
                // ProgramFile.config fails to load, the catch below shows the error and both node
                // lists stay null, which RunButton_Click reports.
                if (System.IO.File.Exists("Config.config"))
                {
                    try
                    {
                        ReadConfigFile("Config.config");
                    }
                    catch (Exception err)
                    {
                        ShowError(err.Message);
                    }
                }
                OpenProgramFile();
            }
            catch (Exception err)
            {
                ShowError(err.Message);
            }
        }

        private void GetPorts()
        {
            PortBox.Items.Clear();
            this.PortBox.Items.AddRange(SerialPort.GetPortNames());//设置端口下拉菜单里的内容
        }

        /// <summary>
        /// 加载程序配置文件
        /// </summary>
        private void OpenProgramFile()
        {
            // Relative path, so the file is looked up in the current working directory. A missing
            // Operation, Write or Read element makes GetNodeList throw, and ISPForm_Load shows the
            // error. Clearing XmlResolver stops the loader fetching external resources such as
            // DTDs.
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load("ProgramFile.config");
            XmlNode root = doc.SelectSingleNode("Operation");
            writeNodeList = GetNodeList(root, "Write");
            readNodeList = GetNodeList(root, "Read");

        }

        private XmlNodeList GetNodeList(XmlNode root, string key)
        {
            // Returns every child of the section. Comment nodes have null Attributes, and StartRun
            // skips them.
            return root.SelectSingleNode(key).ChildNodes;
        }

        private void 导入程序配置文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFile.Filter = "config files (*.config)|*.config";
                if (OpenFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The success message appears only if no exception occurred. A failure partway
                    // through keeps the values already applied.
                    ReadConfigFile(OpenFile.FileName); 
                    ShowInfo("程序配置文件导入成功");
                }
            }
            catch (Exception err) 
            {
                ShowError(err.Message);
            }
        }

        private void ReadConfigFile(string filename)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(filename);
            // The element names under Record are ignored. Each attribute name is looked up as a
            // control name anywhere on the form, and unknown names are skipped. Values are set in
            // attribute order and fire the same handlers as user clicks, so counters such as
            // writeNum and the erase and write links follow.
            foreach (XmlNode node in doc.SelectSingleNode("Record").ChildNodes)
            {
                foreach (XmlAttribute attr in node.Attributes)
                {
                    Control[] control = this.Controls.Find(attr.Name, true);
                    if (control.Length != 0)
                    {
                        string typeName = control[0].GetType().Name;
                        if (typeName == "CheckBox")
                        {
                            (control[0] as CheckBox).Checked = bool.Parse(attr.Value);
                        }
                        else if (typeName == "RadioButton")
                        {
                            (control[0] as RadioButton).Checked = bool.Parse(attr.Value);
                        }
                        else if (typeName == "NumericUpDown")
                        {
                            (control[0] as NumericUpDown).Value = decimal.Parse(attr.Value);
                        }
                        else if (typeName == "ComboBox")
                        {
                            ComboBox combo = (control[0] as ComboBox);
                            // FindString returns the first item that starts with the saved text.
                            // If none does, the current selection stays, for example when a saved
                            // port is not present now.
                            int index=combo.FindString(attr.Value);
                            if(index>=0)
                            {
                                combo.SelectedIndex = index;
                            }
                        }
                        else
                        {
                            control[0].Text = attr.Value;
                        }
                    }
                }

            }
        }

        private void ISPForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                portOper.ClosePort();
                // Saves current settings to Config.config in the working directory on every close.
                // ISPForm_Load reads that file at next start.
                SaveConfigFile("Config.config");
            }
            catch (Exception err)
            {
                ShowError(err.Message);
            }
        }

        private void 保存程序配置文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFile.Filter = "config files (*.config)|*.config";
                if (SaveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    SaveConfigFile(SaveFile.FileName);
                    ShowInfo("程序配置文件保存成功");
                }
            }
            catch (Exception err)
            {
                ShowError(err.Message);
            }
        }

        private void SaveConfigFile(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            XmlNode decl = doc.CreateXmlDeclaration("1.0", "utf-8", "");
            doc.AppendChild(decl);
            XmlNode root = doc.CreateElement("Record");
            doc.AppendChild(root);
            XmlElement businessNode;         
            // One element per container, named after it. AfterWritePanel is used rather than its
            // group, so the group checkbox is not saved. Restoring go or verify checks it again
            // through their handlers.
            Control[] control = new Control[5] { PortSettingGroup, WriteGroup, EraseGroup, OptionGroup, AfterWritePanel };
            for (int i = 0; i < control.Length; i++)
            {
                businessNode = doc.CreateElement(control[i].Name);
                SetNodeAttribute(ref businessNode, control[i]);
                root.AppendChild(businessNode);
            }
            doc.Save(fileName);
        }

        private void SetNodeAttribute(ref XmlElement node, Control control)
        {
            string typeName;
            string Value = "";
            // Child panels are flattened into the parent's element, except W_OptionPanel, so
            // option byte values are not saved, only W_OptionCheckBox. EraseCheckBox is skipped
            // because restoring an erase mode button turns it on.
            foreach (Control crl in control.Controls)
            {
                typeName = crl.GetType().Name;

                if (typeName == "Button" || typeName == "Label")
                {
                    continue;
                }
                else if (typeName == "Panel")
                {
                    if (crl.Controls.Count != 0&&crl.Name!="W_OptionPanel")
                    {
                        SetNodeAttribute(ref node, crl);
                    }
                    continue;
                }
                else if (typeName == "NumericUpDown")
                {
                    Value = (crl as NumericUpDown).Value.ToString();
                }
                else if (typeName == "CheckBox")
                {
                    if (crl.Name == "EraseCheckBox")
                        continue;
                    Value = (crl as CheckBox).Checked.ToString();
                }
                else if (typeName == "RadioButton")
                {
                    Value = (crl as RadioButton).Checked.ToString();
                }
                else if (typeName == "ComboBox" || typeName == "TextBox")
                {
                    Value = crl.Text;
                }
                node.SetAttribute(crl.Name, Value);
            }
        }

        private void 使用说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A relative file name started through the shell, so it opens with whatever
                // program is set for PDF files, looked up in the working directory.
                System.Diagnostics.Process.Start("Mirofen-ISP使用说明书.pdf");
            }
            catch (Exception err)
            {
                ShowError(err.Message);
            }
        }

        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown modally with this form as owner.
                About About = new About();
                About.ShowDialog(this);
            }
            catch (Exception err)     
            {
                ShowError(err.Message);
            }
        }

        private void PID_TextBox_TextChanged(object sender, EventArgs e)
        {
            // Groups PIDs into a 12-byte layout and two 16-byte layouts that use different RDP
            // tags. The WRP boxes are moved and label1 is reset only when optByteNum changes. So a
            // switch between the two 16-byte groups keeps label1's text, while
            // SetOptionConfigVisible below still updates the tags.
            if (PID.Contains("0444") || PID.Contains("0440"))
            {
                if (optByteNum != 12)
                {
                    optByteNum = 12;
                    W_RDPCheckBox.Tag = "AA";
                    R_RDPCheckBox.Tag = "AA";
                    W_Optionlabel1.Text = "37C855AA";
                    ModifyWRPLocation();
                }

            }
            else if (PID.Contains("0412") || PID.Contains("0410") || PID.Contains("0414"))
            {
                if (optByteNum != 16)
                {
                    optByteNum = 16;
                    W_RDPCheckBox.Tag = "A5";
                    R_RDPCheckBox.Tag = "A5";
                    W_Optionlabel1.Text = "07F85AA5";
                    ModifyWRPLocation();
                }
            }
            else if (PID.Contains("0448") || PID.Contains("0442"))
            {
                if (optByteNum != 16)
                {
                    optByteNum = 16;
                    W_RDPCheckBox.Tag = "AA";
                    R_RDPCheckBox.Tag = "AA";
                    W_Optionlabel1.Text = "37C855AA";
                    ModifyWRPLocation();
                }
            }
            SetOptionConfigVisible();
        }

        private void SetOptionConfigVisible()
        {
            // An unknown PID changes nothing. The RDP tags set here feed Config_CheckedChanged and
            // AnalysisOptionWord, and the WRP 2/3 visibility decides how long Get_W_OptWordStr's
            // result is.
            if (PID.Contains("0412") || PID.Contains("0410") || PID.Contains("0414"))
            {
                W_BOOT1.Visible = false;
                W_VDDA_MONITOR.Visible = false;
                W_WRPText2.Visible = true;
                W_WRPText3.Visible = true;
                W_WRP_2_3_Panel.Visible = true;
                R_BOOT1.Visible = false;
                R_VDDA_MONITOR.Visible = false;
                R_WRPText2.Visible = true;
                R_WRPText3.Visible = true;
                R_WRP_2_3_Panel.Visible = true;
                W_RDPCheckBox.Tag = "A5";
                R_RDPCheckBox.Tag = "A5";
            }
            else if (PID.Contains("0444") || PID.Contains("0440"))
            {
                W_BOOT1.Visible = true;
                W_VDDA_MONITOR.Visible = true;
                W_WRPText2.Visible = false;
                W_WRPText3.Visible = false;
                W_WRP_2_3_Panel.Visible = false;
                R_BOOT1.Visible = true;
                R_VDDA_MONITOR.Visible = true;
                R_WRPText2.Visible = false;
                R_WRPText3.Visible = false;
                R_WRP_2_3_Panel.Visible = false;
                W_RDPCheckBox.Tag = "AA";
                R_RDPCheckBox.Tag = "AA";
            }
            else if (PID.Contains("0448") || PID.Contains("0442"))
            {
                W_BOOT1.Visible = true;
                W_VDDA_MONITOR.Visible = true;
                W_WRPText2.Visible = true;
                W_WRPText3.Visible = true;
                W_WRP_2_3_Panel.Visible = true;
                R_BOOT1.Visible = true;
                R_VDDA_MONITOR.Visible = true;
                R_WRPText2.Visible = true;
                R_WRPText3.Visible = true;
                R_WRP_2_3_Panel.Visible = true;
                W_RDPCheckBox.Tag = "AA";
                R_RDPCheckBox.Tag = "AA";
            }
        }

        private void ModifyWRPLocation()
        {
            // Swaps WRP1 with WRP3 and WRP0 with WRP2. From the layout positions (WRP3 251, WRP2
            // 275, WRP1 299, WRP0 323) the order becomes 1, 0, 3, 2, so with 2 and 3 hidden the
            // visible boxes sit beside the label. A second call restores the original layout.
            ControlOfLeft(W_WRPText1, W_WRPText3);
            ControlOfLeft(W_WRPText0, W_WRPText2);
            ControlOfLeft(R_WRPText1, R_WRPText3);
            ControlOfLeft(R_WRPText0, R_WRPText2);
        }

        private void ControlOfLeft(TextBox textBox1, TextBox textBox2)
        {
            // Swaps only the Left coordinate. Calling it twice with the same pair undoes the swap.
            int leftValue=0;
            leftValue = textBox1.Left;
            textBox1.Left = textBox2.Left;
            textBox2.Left = leftValue;
        }
    }
}
