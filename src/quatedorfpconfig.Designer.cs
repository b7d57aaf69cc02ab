namespace BrareRen
{
    partial class quatedorfpconfig
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.testListBox = new System.Windows.Forms.CheckedListBox();
            this.apply = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.testItemDown = new System.Windows.Forms.Button();
            this.testItemUp = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.testMode = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox_SCREENR = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_SCREENL = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_SCREENB = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_SCREENT = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_SensorW = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Sensorh = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_thicknessdiv = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_Sensorscore = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBox_SleepVoltageH = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox_SleepVoltageL = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox_SleepCurrentH = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox_SleepCurrentL = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox_WorkVoltageH = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_WorkVoltageL = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_WorkCurrentH = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_WorkCurrentL = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBox_FDTtest_secfdastep = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox_FDTtest_avgbadcnt = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox_FDTtest_avgstd = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox_FDTtest_secondbadcnt = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox_FDTtest_secondbadmin = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox_FDTtest_secondbadmax = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox_FDTtest_firstbadcnt = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox_FDTtest_firstbadmin = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox_FDTtest_firstbadmax = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBox_badTest_SmallBadMaxcount = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textBox_badTest_BadLocalCol = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBox_badTest_BadLocalRow = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBox_badTest_dacmax = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox_badTest_dacmin = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textBox_badTest_secdacstep = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox_badTest_avgbadcnt = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox_badTest_avgstd = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox_badTest_secondbadcnt = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox_badTest_secondbadmin = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox_badTest_secondbadmax = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBox_badTest_firstbadcnt = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBox_badTest_firstbadmin = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textBox_badTest_firstbadmax = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkBox_PowerKeyTest = new System.Windows.Forms.CheckBox();
            this.textBox_SquareValue_High = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.textBox_SquareValue_Low = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.textBox_T_Value_High = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.textBox_T_Value_Low = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.textBox_BubbleNumRatio = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox_WhiteBadCount = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox_SanShe_Offset = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textBox_MaxMinDeviationScale2_R = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox_MaxMinDeviationScale2_L = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox_MaxMinDeviationScale1 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textBox_SmallCircle_Radius = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.textBox_BigCircle_Radius = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textBox_Circle_Radius = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.textBox_HandwareID = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.sensorType = new System.Windows.Forms.ComboBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.textBox_AutoTestFailStop = new System.Windows.Forms.TextBox();
            this.textBox_AutoTestCnt = new System.Windows.Forms.TextBox();
            this.textBox_FailAutoAppExit = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.textBox_AutoAppExit = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.checkBox_SiuBoard = new System.Windows.Forms.CheckBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.checkBox_GpioTest_PowerKey = new System.Windows.Forms.CheckBox();
            this.checkBox_GpioTest_RST = new System.Windows.Forms.CheckBox();
            this.checkBox_GpioTest_EcCT = new System.Windows.Forms.CheckBox();
            this.checkBox_GpioTest_EcST = new System.Windows.Forms.CheckBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.textBox_TestArea = new System.Windows.Forms.TextBox();
            this.textBox_TestQuality = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.SuspendLayout();
            // 
            // testListBox
            // 
            this.testListBox.CheckOnClick = true;
            this.testListBox.FormattingEnabled = true;
            this.testListBox.Items.AddRange(new object[] {
            "IntResetPinTest",
            "CurrentTest",
            "SensorBadTest",
            "SensorFDTtest",
            "FPBTGTest",
            "SensorSNRTest"});
            this.testListBox.Location = new System.Drawing.Point(6, 17);
            this.testListBox.Name = "testListBox";
            this.testListBox.Size = new System.Drawing.Size(120, 228);
            this.testListBox.TabIndex = 0;
            // 
            // apply
            // 
            this.apply.Location = new System.Drawing.Point(355, 430);
            this.apply.Name = "apply";
            this.apply.Size = new System.Drawing.Size(75, 50);
            this.apply.TabIndex = 1;
            this.apply.Text = "apply";
            this.apply.UseVisualStyleBackColor = true;
            this.apply.Click += new System.EventHandler(this.apply_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(622, 430);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(76, 50);
            this.cancel.TabIndex = 2;
            this.cancel.Text = "cancel";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.testItemDown);
            this.groupBox1.Controls.Add(this.testItemUp);
            this.groupBox1.Controls.Add(this.testListBox);
            this.groupBox1.Location = new System.Drawing.Point(12, 80);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(178, 267);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Test Item:";
            // 
            // testItemDown
            // 
            this.testItemDown.Location = new System.Drawing.Point(132, 124);
            this.testItemDown.Name = "testItemDown";
            this.testItemDown.Size = new System.Drawing.Size(33, 23);
            this.testItemDown.TabIndex = 1;
            this.testItemDown.Text = "∨";
            this.testItemDown.UseVisualStyleBackColor = true;
            this.testItemDown.Click += new System.EventHandler(this.testItemDown_Click);
            // 
            // testItemUp
            // 
            this.testItemUp.Location = new System.Drawing.Point(132, 53);
            this.testItemUp.Name = "testItemUp";
            this.testItemUp.Size = new System.Drawing.Size(33, 23);
            this.testItemUp.TabIndex = 1;
            this.testItemUp.Text = "∧";
            this.testItemUp.UseVisualStyleBackColor = true;
            this.testItemUp.Click += new System.EventHandler(this.testItemUp_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.testMode);
            this.groupBox2.Location = new System.Drawing.Point(12, 362);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(152, 53);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Test Mode:";
            // 
            // testMode
            // 
            this.testMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.testMode.FormattingEnabled = true;
            this.testMode.Items.AddRange(new object[] {
            "ManualTest",
            "AutoTest"});
            this.testMode.Location = new System.Drawing.Point(6, 20);
            this.testMode.Name = "testMode";
            this.testMode.Size = new System.Drawing.Size(121, 20);
            this.testMode.TabIndex = 6;
            this.testMode.SelectedIndexChanged += new System.EventHandler(this.testMode_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBox_SCREENR);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.textBox_SCREENL);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.textBox_SCREENB);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.textBox_SCREENT);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.textBox_SensorW);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.textBox_Sensorh);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(196, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(153, 196);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "TestOption:";
            // 
            // textBox_SCREENR
            // 
            this.textBox_SCREENR.Location = new System.Drawing.Point(87, 161);
            this.textBox_SCREENR.Name = "textBox_SCREENR";
            this.textBox_SCREENR.Size = new System.Drawing.Size(57, 21);
            this.textBox_SCREENR.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 164);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "SCREENR:";
            // 
            // textBox_SCREENL
            // 
            this.textBox_SCREENL.Location = new System.Drawing.Point(87, 134);
            this.textBox_SCREENL.Name = "textBox_SCREENL";
            this.textBox_SCREENL.Size = new System.Drawing.Size(57, 21);
            this.textBox_SCREENL.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 137);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "SCREENL:";
            // 
            // textBox_SCREENB
            // 
            this.textBox_SCREENB.Location = new System.Drawing.Point(87, 107);
            this.textBox_SCREENB.Name = "textBox_SCREENB";
            this.textBox_SCREENB.Size = new System.Drawing.Size(57, 21);
            this.textBox_SCREENB.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "SCREENB:";
            // 
            // textBox_SCREENT
            // 
            this.textBox_SCREENT.Location = new System.Drawing.Point(87, 80);
            this.textBox_SCREENT.Name = "textBox_SCREENT";
            this.textBox_SCREENT.Size = new System.Drawing.Size(57, 21);
            this.textBox_SCREENT.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "SCREENT:";
            // 
            // textBox_SensorW
            // 
            this.textBox_SensorW.Location = new System.Drawing.Point(87, 53);
            this.textBox_SensorW.Name = "textBox_SensorW";
            this.textBox_SensorW.Size = new System.Drawing.Size(57, 21);
            this.textBox_SensorW.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "SensorW:";
            // 
            // textBox_Sensorh
            // 
            this.textBox_Sensorh.Location = new System.Drawing.Point(87, 26);
            this.textBox_Sensorh.Name = "textBox_Sensorh";
            this.textBox_Sensorh.Size = new System.Drawing.Size(57, 21);
            this.textBox_Sensorh.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "Sensorh:";
            // 
            // textBox_thicknessdiv
            // 
            this.textBox_thicknessdiv.Location = new System.Drawing.Point(156, 405);
            this.textBox_thicknessdiv.Name = "textBox_thicknessdiv";
            this.textBox_thicknessdiv.Size = new System.Drawing.Size(57, 21);
            this.textBox_thicknessdiv.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 408);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "thicknessdiv:";
            // 
            // textBox_Sensorscore
            // 
            this.textBox_Sensorscore.Location = new System.Drawing.Point(156, 378);
            this.textBox_Sensorscore.Name = "textBox_Sensorscore";
            this.textBox_Sensorscore.Size = new System.Drawing.Size(57, 21);
            this.textBox_Sensorscore.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 381);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "Sensorscore:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBox_SleepVoltageH);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.textBox_SleepVoltageL);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.textBox_SleepCurrentH);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.textBox_SleepCurrentL);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.textBox_WorkVoltageH);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.textBox_WorkVoltageL);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.textBox_WorkCurrentH);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.textBox_WorkCurrentL);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Location = new System.Drawing.Point(355, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(156, 245);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "CurrentTest:";
            // 
            // textBox_SleepVoltageH
            // 
            this.textBox_SleepVoltageH.Location = new System.Drawing.Point(91, 215);
            this.textBox_SleepVoltageH.Name = "textBox_SleepVoltageH";
            this.textBox_SleepVoltageH.Size = new System.Drawing.Size(57, 21);
            this.textBox_SleepVoltageH.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(4, 218);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(89, 12);
            this.label18.TabIndex = 0;
            this.label18.Text = "SleepVoltageH:";
            // 
            // textBox_SleepVoltageL
            // 
            this.textBox_SleepVoltageL.Location = new System.Drawing.Point(91, 188);
            this.textBox_SleepVoltageL.Name = "textBox_SleepVoltageL";
            this.textBox_SleepVoltageL.Size = new System.Drawing.Size(57, 21);
            this.textBox_SleepVoltageL.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(4, 191);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "SleepVoltageL:";
            // 
            // textBox_SleepCurrentH
            // 
            this.textBox_SleepCurrentH.Location = new System.Drawing.Point(91, 161);
            this.textBox_SleepCurrentH.Name = "textBox_SleepCurrentH";
            this.textBox_SleepCurrentH.Size = new System.Drawing.Size(57, 21);
            this.textBox_SleepCurrentH.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(4, 164);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "SleepCurrentH:";
            // 
            // textBox_SleepCurrentL
            // 
            this.textBox_SleepCurrentL.Location = new System.Drawing.Point(91, 134);
            this.textBox_SleepCurrentL.Name = "textBox_SleepCurrentL";
            this.textBox_SleepCurrentL.Size = new System.Drawing.Size(57, 21);
            this.textBox_SleepCurrentL.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(4, 137);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(89, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "SleepCurrentL:";
            // 
            // textBox_WorkVoltageH
            // 
            this.textBox_WorkVoltageH.Location = new System.Drawing.Point(91, 107);
            this.textBox_WorkVoltageH.Name = "textBox_WorkVoltageH";
            this.textBox_WorkVoltageH.Size = new System.Drawing.Size(57, 21);
            this.textBox_WorkVoltageH.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(4, 110);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(83, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "WorkVoltageH:";
            // 
            // textBox_WorkVoltageL
            // 
            this.textBox_WorkVoltageL.Location = new System.Drawing.Point(91, 80);
            this.textBox_WorkVoltageL.Name = "textBox_WorkVoltageL";
            this.textBox_WorkVoltageL.Size = new System.Drawing.Size(57, 21);
            this.textBox_WorkVoltageL.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 83);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(83, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "WorkVoltageL:";
            // 
            // textBox_WorkCurrentH
            // 
            this.textBox_WorkCurrentH.Location = new System.Drawing.Point(91, 53);
            this.textBox_WorkCurrentH.Name = "textBox_WorkCurrentH";
            this.textBox_WorkCurrentH.Size = new System.Drawing.Size(57, 21);
            this.textBox_WorkCurrentH.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 56);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(83, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "WorkCurrentH:";
            // 
            // textBox_WorkCurrentL
            // 
            this.textBox_WorkCurrentL.Location = new System.Drawing.Point(91, 26);
            this.textBox_WorkCurrentL.Name = "textBox_WorkCurrentL";
            this.textBox_WorkCurrentL.Size = new System.Drawing.Size(57, 21);
            this.textBox_WorkCurrentL.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "WorkCurrentL:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textBox_FDTtest_secfdastep);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.textBox_FDTtest_avgbadcnt);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.textBox_FDTtest_avgstd);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.textBox_FDTtest_secondbadcnt);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.textBox_FDTtest_secondbadmin);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.textBox_FDTtest_secondbadmax);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.textBox_FDTtest_firstbadcnt);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.textBox_FDTtest_firstbadmin);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.textBox_FDTtest_firstbadmax);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Location = new System.Drawing.Point(704, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(156, 272);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "FDTtestpro:";
            // 
            // textBox_FDTtest_secfdastep
            // 
            this.textBox_FDTtest_secfdastep.Location = new System.Drawing.Point(89, 242);
            this.textBox_FDTtest_secfdastep.Name = "textBox_FDTtest_secfdastep";
            this.textBox_FDTtest_secfdastep.Size = new System.Drawing.Size(57, 21);
            this.textBox_FDTtest_secfdastep.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(5, 245);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(71, 12);
            this.label27.TabIndex = 0;
            this.label27.Text = "secfdastep:";
            // 
            // textBox_FDTtest_avgbadcnt
            // 
            this.textBox_FDTtest_avgbadcnt.Location = new System.Drawing.Point(89, 215);
            this.textBox_FDTtest_avgbadcnt.Name = "textBox_FDTtest_avgbadcnt";
            this.textBox_FDTtest_avgbadcnt.Size = new System.Drawing.Size(57, 21);
            this.textBox_FDTtest_avgbadcnt.TabIndex = 1;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(5, 218);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "avgbadcnt:";
            // 
            // textBox_FDTtest_avgstd
            // 
            this.textBox_FDTtest_avgstd.Location = new System.Drawing.Point(89, 188);
            this.textBox_FDTtest_avgstd.Name = "textBox_FDTtest_avgstd";
            this.textBox_FDTtest_avgstd.Size = new System.Drawing.Size(57, 21);
            this.textBox_FDTtest_avgstd.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(5, 191);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(47, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "avgstd:";
            // 
            // textBox_FDTtest_secondbadcnt
            // 
            this.textBox_FDTtest_secondbadcnt.Location = new System.Drawing.Point(89, 161);
            this.textBox_FDTtest_secondbadcnt.Name = "textBox_FDTtest_secondbadcnt";
            this.textBox_FDTtest_secondbadcnt.Size = new System.Drawing.Size(57, 21);
            this.textBox_FDTtest_secondbadcnt.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(5, 164);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(83, 12);
            this.label21.TabIndex = 0;
            this.label21.Text = "secondbadcnt:";
            // 
            // textBox_FDTtest_secondbadmin
            // 
            this.textBox_FDTtest_secondbadmin.Location = new System.Drawing.Point(89, 134);
            this.textBox_FDTtest_secondbadmin.Name = "textBox_FDTtest_secondbadmin";
            this.textBox_FDTtest_secondbadmin.Size = new System.Drawing.Size(57, 21);
            this.textBox_FDTtest_secondbadmin.TabIndex = 1;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(5, 137);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(83, 12);
            this.label22.TabIndex = 0;
            this.label22.Text = "secondbadmin:";
            // 
            // textBox_FDTtest_secondbadmax
            // 
            this.textBox_FDTtest_secondbadmax.Location = new System.Drawing.Point(89, 107);
            this.textBox_FDTtest_secondbadmax.Name = "textBox_FDTtest_secondbadmax";
            this.textBox_FDTtest_secondbadmax.Size = new System.Drawing.Size(57, 21);
            this.textBox_FDTtest_secondbadmax.TabIndex = 1;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(5, 110);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(83, 12);
            this.label23.TabIndex = 0;
            this.label23.Text = "secondbadmax:";
            // 
            // textBox_FDTtest_firstbadcnt
            // 
            this.textBox_FDTtest_firstbadcnt.Location = new System.Drawing.Point(89, 80);
            this.textBox_FDTtest_firstbadcnt.Name = "textBox_FDTtest_firstbadcnt";
            this.textBox_FDTtest_firstbadcnt.Size = new System.Drawing.Size(57, 21);
            this.textBox_FDTtest_firstbadcnt.TabIndex = 1;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(5, 83);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 12);
            this.label24.TabIndex = 0;
            this.label24.Text = "firstbadcnt:";
            // 
            // textBox_FDTtest_firstbadmin
            // 
            this.textBox_FDTtest_firstbadmin.Location = new System.Drawing.Point(89, 53);
            this.textBox_FDTtest_firstbadmin.Name = "textBox_FDTtest_firstbadmin";
            this.textBox_FDTtest_firstbadmin.Size = new System.Drawing.Size(57, 21);
            this.textBox_FDTtest_firstbadmin.TabIndex = 1;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(5, 56);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 12);
            this.label25.TabIndex = 0;
            this.label25.Text = "firstbadmin:";
            // 
            // textBox_FDTtest_firstbadmax
            // 
            this.textBox_FDTtest_firstbadmax.Location = new System.Drawing.Point(89, 26);
            this.textBox_FDTtest_firstbadmax.Name = "textBox_FDTtest_firstbadmax";
            this.textBox_FDTtest_firstbadmax.Size = new System.Drawing.Size(57, 21);
            this.textBox_FDTtest_firstbadmax.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(5, 29);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(77, 12);
            this.label26.TabIndex = 0;
            this.label26.Text = "firstbadmax:";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBox_badTest_SmallBadMaxcount);
            this.groupBox6.Controls.Add(this.label41);
            this.groupBox6.Controls.Add(this.textBox_badTest_BadLocalCol);
            this.groupBox6.Controls.Add(this.label40);
            this.groupBox6.Controls.Add(this.textBox_badTest_BadLocalRow);
            this.groupBox6.Controls.Add(this.label39);
            this.groupBox6.Controls.Add(this.textBox_badTest_dacmax);
            this.groupBox6.Controls.Add(this.label38);
            this.groupBox6.Controls.Add(this.textBox_badTest_dacmin);
            this.groupBox6.Controls.Add(this.label37);
            this.groupBox6.Controls.Add(this.textBox_badTest_secdacstep);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.textBox_badTest_avgbadcnt);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.textBox_badTest_avgstd);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.textBox_badTest_secondbadcnt);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.textBox_badTest_secondbadmin);
            this.groupBox6.Controls.Add(this.label32);
            this.groupBox6.Controls.Add(this.textBox_badTest_secondbadmax);
            this.groupBox6.Controls.Add(this.label33);
            this.groupBox6.Controls.Add(this.textBox_badTest_firstbadcnt);
            this.groupBox6.Controls.Add(this.label34);
            this.groupBox6.Controls.Add(this.textBox_badTest_firstbadmin);
            this.groupBox6.Controls.Add(this.label35);
            this.groupBox6.Controls.Add(this.textBox_badTest_firstbadmax);
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Location = new System.Drawing.Point(517, 12);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(181, 408);
            this.groupBox6.TabIndex = 7;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "SensorBadTest:";
            // 
            // textBox_badTest_SmallBadMaxcount
            // 
            this.textBox_badTest_SmallBadMaxcount.Location = new System.Drawing.Point(114, 377);
            this.textBox_badTest_SmallBadMaxcount.Name = "textBox_badTest_SmallBadMaxcount";
            this.textBox_badTest_SmallBadMaxcount.Size = new System.Drawing.Size(57, 21);
            this.textBox_badTest_SmallBadMaxcount.TabIndex = 1;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(5, 380);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(107, 12);
            this.label41.TabIndex = 0;
            this.label41.Text = "SmallBadMaxcount:";
            // 
            // textBox_badTest_BadLocalCol
            // 
            this.textBox_badTest_BadLocalCol.Location = new System.Drawing.Point(114, 350);
            this.textBox_badTest_BadLocalCol.Name = "textBox_badTest_BadLocalCol";
            this.textBox_badTest_BadLocalCol.Size = new System.Drawing.Size(57, 21);
            this.textBox_badTest_BadLocalCol.TabIndex = 1;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(5, 353);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(77, 12);
            this.label40.TabIndex = 0;
            this.label40.Text = "BadLocalCol:";
            // 
            // textBox_badTest_BadLocalRow
            // 
            this.textBox_badTest_BadLocalRow.Location = new System.Drawing.Point(114, 323);
            this.textBox_badTest_BadLocalRow.Name = "textBox_badTest_BadLocalRow";
            this.textBox_badTest_BadLocalRow.Size = new System.Drawing.Size(57, 21);
            this.textBox_badTest_BadLocalRow.TabIndex = 1;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(5, 326);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(77, 12);
            this.label39.TabIndex = 0;
            this.label39.Text = "BadLocalRow:";
            // 
            // textBox_badTest_dacmax
            // 
            this.textBox_badTest_dacmax.Location = new System.Drawing.Point(114, 269);
            this.textBox_badTest_dacmax.Name = "textBox_badTest_dacmax";
            this.textBox_badTest_dacmax.Size = new System.Drawing.Size(57, 21);
            this.textBox_badTest_dacmax.TabIndex = 1;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(5, 272);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(47, 12);
            this.label38.TabIndex = 0;
            this.label38.Text = "dacmax:";
            // 
            // textBox_badTest_dacmin
            // 
            this.textBox_badTest_dacmin.Location = new System.Drawing.Point(114, 242);
            this.textBox_badTest_dacmin.Name = "textBox_badTest_dacmin";
            this.textBox_badTest_dacmin.Size = new System.Drawing.Size(57, 21);
            this.textBox_badTest_dacmin.TabIndex = 1;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(5, 245);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(47, 12);
            this.label37.TabIndex = 0;
            this.label37.Text = "dacmin:";
            // 
            // textBox_badTest_secdacstep
            // 
            this.textBox_badTest_secdacstep.Location = new System.Drawing.Point(114, 296);
            this.textBox_badTest_secdacstep.Name = "textBox_badTest_secdacstep";
            this.textBox_badTest_secdacstep.Size = new System.Drawing.Size(57, 21);
            this.textBox_badTest_secdacstep.TabIndex = 1;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(5, 299);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(71, 12);
            this.label28.TabIndex = 0;
            this.label28.Text = "secdacstep:";
            // 
            // textBox_badTest_avgbadcnt
            // 
            this.textBox_badTest_avgbadcnt.Location = new System.Drawing.Point(114, 215);
            this.textBox_badTest_avgbadcnt.Name = "textBox_badTest_avgbadcnt";
            this.textBox_badTest_avgbadcnt.Size = new System.Drawing.Size(57, 21);
            this.textBox_badTest_avgbadcnt.TabIndex = 1;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(5, 218);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 12);
            this.label29.TabIndex = 0;
            this.label29.Text = "avgbadcnt:";
            // 
            // textBox_badTest_avgstd
            // 
            this.textBox_badTest_avgstd.Location = new System.Drawing.Point(114, 188);
            this.textBox_badTest_avgstd.Name = "textBox_badTest_avgstd";
            this.textBox_badTest_avgstd.Size = new System.Drawing.Size(57, 21);
            this.textBox_badTest_avgstd.TabIndex = 1;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(5, 191);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(47, 12);
            this.label30.TabIndex = 0;
            this.label30.Text = "avgstd:";
            // 
            // textBox_badTest_secondbadcnt
            // 
            this.textBox_badTest_secondbadcnt.Location = new System.Drawing.Point(114, 161);
            this.textBox_badTest_secondbadcnt.Name = "textBox_badTest_secondbadcnt";
            this.textBox_badTest_secondbadcnt.Size = new System.Drawing.Size(57, 21);
            this.textBox_badTest_secondbadcnt.TabIndex = 1;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(5, 164);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(83, 12);
            this.label31.TabIndex = 0;
            this.label31.Text = "secondbadcnt:";
            // 
            // textBox_badTest_secondbadmin
            // 
            this.textBox_badTest_secondbadmin.Location = new System.Drawing.Point(114, 134);
            this.textBox_badTest_secondbadmin.Name = "textBox_badTest_secondbadmin";
            this.textBox_badTest_secondbadmin.Size = new System.Drawing.Size(57, 21);
            this.textBox_badTest_secondbadmin.TabIndex = 1;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(5, 137);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(83, 12);
            this.label32.TabIndex = 0;
            this.label32.Text = "secondbadmin:";
            // 
            // textBox_badTest_secondbadmax
            // 
            this.textBox_badTest_secondbadmax.Location = new System.Drawing.Point(114, 107);
            this.textBox_badTest_secondbadmax.Name = "textBox_badTest_secondbadmax";
            this.textBox_badTest_secondbadmax.Size = new System.Drawing.Size(57, 21);
            this.textBox_badTest_secondbadmax.TabIndex = 1;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(5, 110);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(83, 12);
            this.label33.TabIndex = 0;
            this.label33.Text = "secondbadmax:";
            // 
            // textBox_badTest_firstbadcnt
            // 
            this.textBox_badTest_firstbadcnt.Location = new System.Drawing.Point(114, 80);
            this.textBox_badTest_firstbadcnt.Name = "textBox_badTest_firstbadcnt";
            this.textBox_badTest_firstbadcnt.Size = new System.Drawing.Size(57, 21);
            this.textBox_badTest_firstbadcnt.TabIndex = 1;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(5, 83);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(77, 12);
            this.label34.TabIndex = 0;
            this.label34.Text = "firstbadcnt:";
            // 
            // textBox_badTest_firstbadmin
            // 
            this.textBox_badTest_firstbadmin.Location = new System.Drawing.Point(114, 53);
            this.textBox_badTest_firstbadmin.Name = "textBox_badTest_firstbadmin";
            this.textBox_badTest_firstbadmin.Size = new System.Drawing.Size(57, 21);
            this.textBox_badTest_firstbadmin.TabIndex = 1;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(5, 56);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(77, 12);
            this.label35.TabIndex = 0;
            this.label35.Text = "firstbadmin:";
            // 
            // textBox_badTest_firstbadmax
            // 
            this.textBox_badTest_firstbadmax.Location = new System.Drawing.Point(114, 26);
            this.textBox_badTest_firstbadmax.Name = "textBox_badTest_firstbadmax";
            this.textBox_badTest_firstbadmax.Size = new System.Drawing.Size(57, 21);
            this.textBox_badTest_firstbadmax.TabIndex = 1;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(5, 29);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(77, 12);
            this.label36.TabIndex = 0;
            this.label36.Text = "firstbadmax:";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.checkBox_PowerKeyTest);
            this.groupBox7.Controls.Add(this.textBox_SquareValue_High);
            this.groupBox7.Controls.Add(this.label54);
            this.groupBox7.Controls.Add(this.textBox_thicknessdiv);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.textBox_SquareValue_Low);
            this.groupBox7.Controls.Add(this.textBox_Sensorscore);
            this.groupBox7.Controls.Add(this.label53);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.textBox_T_Value_High);
            this.groupBox7.Controls.Add(this.label52);
            this.groupBox7.Controls.Add(this.textBox_T_Value_Low);
            this.groupBox7.Controls.Add(this.label51);
            this.groupBox7.Controls.Add(this.textBox_BubbleNumRatio);
            this.groupBox7.Controls.Add(this.label42);
            this.groupBox7.Controls.Add(this.textBox_WhiteBadCount);
            this.groupBox7.Controls.Add(this.label43);
            this.groupBox7.Controls.Add(this.textBox_SanShe_Offset);
            this.groupBox7.Controls.Add(this.label44);
            this.groupBox7.Controls.Add(this.textBox_MaxMinDeviationScale2_R);
            this.groupBox7.Controls.Add(this.label45);
            this.groupBox7.Controls.Add(this.textBox_MaxMinDeviationScale2_L);
            this.groupBox7.Controls.Add(this.label46);
            this.groupBox7.Controls.Add(this.textBox_MaxMinDeviationScale1);
            this.groupBox7.Controls.Add(this.label47);
            this.groupBox7.Controls.Add(this.textBox_SmallCircle_Radius);
            this.groupBox7.Controls.Add(this.label48);
            this.groupBox7.Controls.Add(this.textBox_BigCircle_Radius);
            this.groupBox7.Controls.Add(this.label49);
            this.groupBox7.Controls.Add(this.textBox_Circle_Radius);
            this.groupBox7.Controls.Add(this.label50);
            this.groupBox7.Location = new System.Drawing.Point(866, 12);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(225, 458);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "ComBTGTest:";
            // 
            // checkBox_PowerKeyTest
            // 
            this.checkBox_PowerKeyTest.AutoSize = true;
            this.checkBox_PowerKeyTest.Location = new System.Drawing.Point(11, 435);
            this.checkBox_PowerKeyTest.Name = "checkBox_PowerKeyTest";
            this.checkBox_PowerKeyTest.Size = new System.Drawing.Size(96, 16);
            this.checkBox_PowerKeyTest.TabIndex = 2;
            this.checkBox_PowerKeyTest.Text = "PowerKeyTest";
            this.checkBox_PowerKeyTest.UseVisualStyleBackColor = true;
            // 
            // textBox_SquareValue_High
            // 
            this.textBox_SquareValue_High.Location = new System.Drawing.Point(156, 350);
            this.textBox_SquareValue_High.Name = "textBox_SquareValue_High";
            this.textBox_SquareValue_High.Size = new System.Drawing.Size(57, 21);
            this.textBox_SquareValue_High.TabIndex = 1;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(5, 353);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(107, 12);
            this.label54.TabIndex = 0;
            this.label54.Text = "SquareValue_High:";
            // 
            // textBox_SquareValue_Low
            // 
            this.textBox_SquareValue_Low.Location = new System.Drawing.Point(156, 323);
            this.textBox_SquareValue_Low.Name = "textBox_SquareValue_Low";
            this.textBox_SquareValue_Low.Size = new System.Drawing.Size(57, 21);
            this.textBox_SquareValue_Low.TabIndex = 1;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(5, 326);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(101, 12);
            this.label53.TabIndex = 0;
            this.label53.Text = "SquareValue_Low:";
            // 
            // textBox_T_Value_High
            // 
            this.textBox_T_Value_High.Location = new System.Drawing.Point(156, 296);
            this.textBox_T_Value_High.Name = "textBox_T_Value_High";
            this.textBox_T_Value_High.Size = new System.Drawing.Size(57, 21);
            this.textBox_T_Value_High.TabIndex = 1;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(5, 299);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(83, 12);
            this.label52.TabIndex = 0;
            this.label52.Text = "T_Value_High:";
            // 
            // textBox_T_Value_Low
            // 
            this.textBox_T_Value_Low.Location = new System.Drawing.Point(156, 269);
            this.textBox_T_Value_Low.Name = "textBox_T_Value_Low";
            this.textBox_T_Value_Low.Size = new System.Drawing.Size(57, 21);
            this.textBox_T_Value_Low.TabIndex = 1;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(5, 272);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(77, 12);
            this.label51.TabIndex = 0;
            this.label51.Text = "T_Value_Low:";
            // 
            // textBox_BubbleNumRatio
            // 
            this.textBox_BubbleNumRatio.Location = new System.Drawing.Point(156, 242);
            this.textBox_BubbleNumRatio.Name = "textBox_BubbleNumRatio";
            this.textBox_BubbleNumRatio.Size = new System.Drawing.Size(57, 21);
            this.textBox_BubbleNumRatio.TabIndex = 1;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(5, 245);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(95, 12);
            this.label42.TabIndex = 0;
            this.label42.Text = "BubbleNumRatio:";
            // 
            // textBox_WhiteBadCount
            // 
            this.textBox_WhiteBadCount.Location = new System.Drawing.Point(156, 215);
            this.textBox_WhiteBadCount.Name = "textBox_WhiteBadCount";
            this.textBox_WhiteBadCount.Size = new System.Drawing.Size(57, 21);
            this.textBox_WhiteBadCount.TabIndex = 1;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(5, 218);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(89, 12);
            this.label43.TabIndex = 0;
            this.label43.Text = "WhiteBadCount:";
            // 
            // textBox_SanShe_Offset
            // 
            this.textBox_SanShe_Offset.Location = new System.Drawing.Point(156, 188);
            this.textBox_SanShe_Offset.Name = "textBox_SanShe_Offset";
            this.textBox_SanShe_Offset.Size = new System.Drawing.Size(57, 21);
            this.textBox_SanShe_Offset.TabIndex = 1;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(5, 191);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(89, 12);
            this.label44.TabIndex = 0;
            this.label44.Text = "SanShe_Offset:";
            // 
            // textBox_MaxMinDeviationScale2_R
            // 
            this.textBox_MaxMinDeviationScale2_R.Location = new System.Drawing.Point(156, 161);
            this.textBox_MaxMinDeviationScale2_R.Name = "textBox_MaxMinDeviationScale2_R";
            this.textBox_MaxMinDeviationScale2_R.Size = new System.Drawing.Size(57, 21);
            this.textBox_MaxMinDeviationScale2_R.TabIndex = 1;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(5, 164);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(149, 12);
            this.label45.TabIndex = 0;
            this.label45.Text = "MaxMinDeviationScale2_R:";
            // 
            // textBox_MaxMinDeviationScale2_L
            // 
            this.textBox_MaxMinDeviationScale2_L.Location = new System.Drawing.Point(156, 134);
            this.textBox_MaxMinDeviationScale2_L.Name = "textBox_MaxMinDeviationScale2_L";
            this.textBox_MaxMinDeviationScale2_L.Size = new System.Drawing.Size(57, 21);
            this.textBox_MaxMinDeviationScale2_L.TabIndex = 1;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(5, 137);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(149, 12);
            this.label46.TabIndex = 0;
            this.label46.Text = "MaxMinDeviationScale2_L:";
            // 
            // textBox_MaxMinDeviationScale1
            // 
            this.textBox_MaxMinDeviationScale1.Location = new System.Drawing.Point(156, 107);
            this.textBox_MaxMinDeviationScale1.Name = "textBox_MaxMinDeviationScale1";
            this.textBox_MaxMinDeviationScale1.Size = new System.Drawing.Size(57, 21);
            this.textBox_MaxMinDeviationScale1.TabIndex = 1;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(6, 110);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(137, 12);
            this.label47.TabIndex = 0;
            this.label47.Text = "MaxMinDeviationScale1:";
            // 
            // textBox_SmallCircle_Radius
            // 
            this.textBox_SmallCircle_Radius.Location = new System.Drawing.Point(156, 80);
            this.textBox_SmallCircle_Radius.Name = "textBox_SmallCircle_Radius";
            this.textBox_SmallCircle_Radius.Size = new System.Drawing.Size(57, 21);
            this.textBox_SmallCircle_Radius.TabIndex = 1;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(5, 83);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(119, 12);
            this.label48.TabIndex = 0;
            this.label48.Text = "SmallCircle_Radius:";
            // 
            // textBox_BigCircle_Radius
            // 
            this.textBox_BigCircle_Radius.Location = new System.Drawing.Point(156, 53);
            this.textBox_BigCircle_Radius.Name = "textBox_BigCircle_Radius";
            this.textBox_BigCircle_Radius.Size = new System.Drawing.Size(57, 21);
            this.textBox_BigCircle_Radius.TabIndex = 1;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(5, 56);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(107, 12);
            this.label49.TabIndex = 0;
            this.label49.Text = "BigCircle_Radius:";
            // 
            // textBox_Circle_Radius
            // 
            this.textBox_Circle_Radius.Location = new System.Drawing.Point(156, 26);
            this.textBox_Circle_Radius.Name = "textBox_Circle_Radius";
            this.textBox_Circle_Radius.Size = new System.Drawing.Size(57, 21);
            this.textBox_Circle_Radius.TabIndex = 1;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(5, 29);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(89, 12);
            this.label50.TabIndex = 0;
            this.label50.Text = "Circle_Radius:";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.textBox_HandwareID);
            this.groupBox9.Controls.Add(this.label55);
            this.groupBox9.Location = new System.Drawing.Point(196, 350);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(315, 70);
            this.groupBox9.TabIndex = 7;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Device:";
            // 
            // textBox_HandwareID
            // 
            this.textBox_HandwareID.Location = new System.Drawing.Point(89, 26);
            this.textBox_HandwareID.Name = "textBox_HandwareID";
            this.textBox_HandwareID.Size = new System.Drawing.Size(216, 21);
            this.textBox_HandwareID.TabIndex = 1;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(5, 29);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(71, 12);
            this.label55.TabIndex = 0;
            this.label55.Text = "HardwareID:";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.sensorType);
            this.groupBox10.Location = new System.Drawing.Point(12, 12);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(142, 53);
            this.groupBox10.TabIndex = 5;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Sensor Type:";
            // 
            // sensorType
            // 
            this.sensorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sensorType.FormattingEnabled = true;
            this.sensorType.Location = new System.Drawing.Point(6, 20);
            this.sensorType.Name = "sensorType";
            this.sensorType.Size = new System.Drawing.Size(121, 20);
            this.sensorType.TabIndex = 6;
            this.sensorType.SelectedIndexChanged += new System.EventHandler(this.sensorType_SelectedIndexChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.textBox_AutoTestFailStop);
            this.groupBox11.Controls.Add(this.textBox_AutoTestCnt);
            this.groupBox11.Controls.Add(this.textBox_FailAutoAppExit);
            this.groupBox11.Controls.Add(this.label59);
            this.groupBox11.Controls.Add(this.textBox_AutoAppExit);
            this.groupBox11.Controls.Add(this.label58);
            this.groupBox11.Controls.Add(this.label57);
            this.groupBox11.Controls.Add(this.label56);
            this.groupBox11.Location = new System.Drawing.Point(704, 290);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(156, 130);
            this.groupBox11.TabIndex = 7;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "common:";
            // 
            // textBox_AutoTestFailStop
            // 
            this.textBox_AutoTestFailStop.Location = new System.Drawing.Point(114, 102);
            this.textBox_AutoTestFailStop.Name = "textBox_AutoTestFailStop";
            this.textBox_AutoTestFailStop.Size = new System.Drawing.Size(32, 21);
            this.textBox_AutoTestFailStop.TabIndex = 1;
            // 
            // textBox_AutoTestCnt
            // 
            this.textBox_AutoTestCnt.Location = new System.Drawing.Point(89, 75);
            this.textBox_AutoTestCnt.Name = "textBox_AutoTestCnt";
            this.textBox_AutoTestCnt.Size = new System.Drawing.Size(57, 21);
            this.textBox_AutoTestCnt.TabIndex = 1;
            // 
            // textBox_FailAutoAppExit
            // 
            this.textBox_FailAutoAppExit.Location = new System.Drawing.Point(106, 49);
            this.textBox_FailAutoAppExit.Name = "textBox_FailAutoAppExit";
            this.textBox_FailAutoAppExit.Size = new System.Drawing.Size(40, 21);
            this.textBox_FailAutoAppExit.TabIndex = 1;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(5, 105);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(107, 12);
            this.label59.TabIndex = 0;
            this.label59.Text = "AutoTestFailStop:";
            // 
            // textBox_AutoAppExit
            // 
            this.textBox_AutoAppExit.Location = new System.Drawing.Point(106, 22);
            this.textBox_AutoAppExit.Name = "textBox_AutoAppExit";
            this.textBox_AutoAppExit.Size = new System.Drawing.Size(40, 21);
            this.textBox_AutoAppExit.TabIndex = 1;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(5, 78);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(77, 12);
            this.label58.TabIndex = 0;
            this.label58.Text = "AutoTestCnt:";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(5, 52);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(101, 12);
            this.label57.TabIndex = 0;
            this.label57.Text = "FailAutoAppExit:";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(5, 25);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(77, 12);
            this.label56.TabIndex = 0;
            this.label56.Text = "AutoAppExit:";
            // 
            // checkBox_SiuBoard
            // 
            this.checkBox_SiuBoard.AutoSize = true;
            this.checkBox_SiuBoard.Location = new System.Drawing.Point(8, 23);
            this.checkBox_SiuBoard.Name = "checkBox_SiuBoard";
            this.checkBox_SiuBoard.Size = new System.Drawing.Size(90, 16);
            this.checkBox_SiuBoard.TabIndex = 2;
            this.checkBox_SiuBoard.Text = "UseSiuBoard";
            this.checkBox_SiuBoard.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.checkBox_SiuBoard);
            this.groupBox13.Location = new System.Drawing.Point(196, 292);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(153, 50);
            this.groupBox13.TabIndex = 8;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Siu Board";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.checkBox_GpioTest_PowerKey);
            this.groupBox8.Controls.Add(this.checkBox_GpioTest_RST);
            this.groupBox8.Controls.Add(this.checkBox_GpioTest_EcCT);
            this.groupBox8.Controls.Add(this.checkBox_GpioTest_EcST);
            this.groupBox8.Location = new System.Drawing.Point(355, 260);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(156, 93);
            this.groupBox8.TabIndex = 9;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "GpioTest";
            // 
            // checkBox_GpioTest_PowerKey
            // 
            this.checkBox_GpioTest_PowerKey.AutoSize = true;
            this.checkBox_GpioTest_PowerKey.Location = new System.Drawing.Point(16, 71);
            this.checkBox_GpioTest_PowerKey.Name = "checkBox_GpioTest_PowerKey";
            this.checkBox_GpioTest_PowerKey.Size = new System.Drawing.Size(96, 16);
            this.checkBox_GpioTest_PowerKey.TabIndex = 2;
            this.checkBox_GpioTest_PowerKey.Text = "PowerKeyTest";
            this.checkBox_GpioTest_PowerKey.UseVisualStyleBackColor = true;
            // 
            // checkBox_GpioTest_RST
            // 
            this.checkBox_GpioTest_RST.AutoSize = true;
            this.checkBox_GpioTest_RST.Location = new System.Drawing.Point(16, 53);
            this.checkBox_GpioTest_RST.Name = "checkBox_GpioTest_RST";
            this.checkBox_GpioTest_RST.Size = new System.Drawing.Size(114, 16);
            this.checkBox_GpioTest_RST.TabIndex = 2;
            this.checkBox_GpioTest_RST.Text = "McuResetPinTest";
            this.checkBox_GpioTest_RST.UseVisualStyleBackColor = true;
            // 
            // checkBox_GpioTest_EcCT
            // 
            this.checkBox_GpioTest_EcCT.AutoSize = true;
            this.checkBox_GpioTest_EcCT.Location = new System.Drawing.Point(16, 35);
            this.checkBox_GpioTest_EcCT.Name = "checkBox_GpioTest_EcCT";
            this.checkBox_GpioTest_EcCT.Size = new System.Drawing.Size(120, 16);
            this.checkBox_GpioTest_EcCT.TabIndex = 2;
            this.checkBox_GpioTest_EcCT.Text = "EcControlPinTest";
            this.checkBox_GpioTest_EcCT.UseVisualStyleBackColor = true;
            // 
            // checkBox_GpioTest_EcST
            // 
            this.checkBox_GpioTest_EcST.AutoSize = true;
            this.checkBox_GpioTest_EcST.Location = new System.Drawing.Point(16, 17);
            this.checkBox_GpioTest_EcST.Name = "checkBox_GpioTest_EcST";
            this.checkBox_GpioTest_EcST.Size = new System.Drawing.Size(108, 16);
            this.checkBox_GpioTest_EcST.TabIndex = 2;
            this.checkBox_GpioTest_EcST.Text = "EcStatePinTest";
            this.checkBox_GpioTest_EcST.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.textBox_TestArea);
            this.groupBox14.Controls.Add(this.textBox_TestQuality);
            this.groupBox14.Controls.Add(this.label61);
            this.groupBox14.Controls.Add(this.label62);
            this.groupBox14.Location = new System.Drawing.Point(196, 214);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(153, 72);
            this.groupBox14.TabIndex = 8;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "ImgQualityTest:";
            // 
            // textBox_TestArea
            // 
            this.textBox_TestArea.Location = new System.Drawing.Point(87, 43);
            this.textBox_TestArea.Name = "textBox_TestArea";
            this.textBox_TestArea.Size = new System.Drawing.Size(57, 21);
            this.textBox_TestArea.TabIndex = 1;
            // 
            // textBox_TestQuality
            // 
            this.textBox_TestQuality.Location = new System.Drawing.Point(87, 16);
            this.textBox_TestQuality.Name = "textBox_TestQuality";
            this.textBox_TestQuality.Size = new System.Drawing.Size(57, 21);
            this.textBox_TestQuality.TabIndex = 1;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(7, 46);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(59, 12);
            this.label61.TabIndex = 0;
            this.label61.Text = "TestArea:";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(7, 22);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(77, 12);
            this.label62.TabIndex = 0;
            this.label62.Text = "TestQuality:";
            // 
            // quatedorfpconfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1101, 484);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.apply);
            this.Controls.Add(this.groupBox13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "quatedorfpconfig";
            this.Text = "Config";
            this.Load += new System.EventHandler(this.quatedorfpconfig_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.CheckedListBox testListBox;
        private System.Windows.Forms.Button apply;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.ComboBox testMode;
        private System.Windows.Forms.Button testItemDown;
        private System.Windows.Forms.Button testItemUp;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBox_Sensorh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_SensorW;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_SCREENT;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_SCREENR;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_SCREENL;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_SCREENB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_Sensorscore;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_thicknessdiv;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox textBox_WorkCurrentL;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_WorkVoltageH;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_WorkVoltageL;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_WorkCurrentH;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_SleepVoltageH;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox_SleepVoltageL;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox_SleepCurrentH;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox_SleepCurrentL;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox textBox_FDTtest_avgbadcnt;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox_FDTtest_avgstd;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox_FDTtest_secondbadcnt;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox_FDTtest_secondbadmin;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBox_FDTtest_secondbadmax;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox_FDTtest_firstbadcnt;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox_FDTtest_firstbadmin;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox_FDTtest_firstbadmax;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox_FDTtest_secfdastep;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox textBox_badTest_secdacstep;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox_badTest_avgbadcnt;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBox_badTest_avgstd;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBox_badTest_secondbadcnt;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBox_badTest_secondbadmin;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textBox_badTest_secondbadmax;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textBox_badTest_firstbadcnt;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textBox_badTest_firstbadmin;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textBox_badTest_firstbadmax;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox textBox_badTest_dacmin;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textBox_badTest_SmallBadMaxcount;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textBox_badTest_BadLocalCol;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBox_badTest_BadLocalRow;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBox_badTest_dacmax;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox textBox_BubbleNumRatio;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox textBox_WhiteBadCount;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox textBox_SanShe_Offset;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox textBox_MaxMinDeviationScale2_R;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox textBox_MaxMinDeviationScale2_L;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBox_MaxMinDeviationScale1;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textBox_SmallCircle_Radius;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox textBox_BigCircle_Radius;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBox_Circle_Radius;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textBox_T_Value_High;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox textBox_T_Value_Low;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBox_SquareValue_High;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox textBox_SquareValue_Low;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox textBox_HandwareID;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.GroupBox groupBox10;
        public System.Windows.Forms.ComboBox sensorType;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.TextBox textBox_AutoAppExit;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox textBox_FailAutoAppExit;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox textBox_AutoTestCnt;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox textBox_AutoTestFailStop;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.CheckBox checkBox_SiuBoard;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.CheckBox checkBox_PowerKeyTest;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox checkBox_GpioTest_PowerKey;
        private System.Windows.Forms.CheckBox checkBox_GpioTest_RST;
        private System.Windows.Forms.CheckBox checkBox_GpioTest_EcCT;
        private System.Windows.Forms.CheckBox checkBox_GpioTest_EcST;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.TextBox textBox_TestArea;
        private System.Windows.Forms.TextBox textBox_TestQuality;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
    }
}
