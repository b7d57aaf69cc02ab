namespace BrareRen
{
    partial class quatedorfpMachineConfig
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        private void InitializeComponent()
        {
            this.apply = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.testItemDown = new System.Windows.Forms.Button();
            this.testItemUp = new System.Windows.Forms.Button();
            this.testListBox = new System.Windows.Forms.CheckedListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.testMode = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox_SensorW = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Sensorh = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_CountdownTime = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_SCREENR = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_SCREENL = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_SCREENB = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_SCREENT = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBox_AutoTestFailStop = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.textBox_FailAutoAppExit = new System.Windows.Forms.TextBox();
            this.textBox_AutoTestCnt = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox_AutoAppExit = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBox_badTest_avgbadcnt = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_badTest_avgstd = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_badTest_SmallBadMaxcount = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textBox_badTest_BadLocalCol = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBox_badTest_BadLocalRow = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBox_badTest_secdacstep = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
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
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.textBox_snrthed = new System.Windows.Forms.TextBox();
            this.textBox_SNRtestcnt = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_TestArea = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_TestQuality = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.textBox_HandwareID = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.sensorType = new System.Windows.Forms.ComboBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.SuspendLayout();
            // 
            // apply
            // 
            this.apply.Location = new System.Drawing.Point(240, 453);
            this.apply.Name = "apply";
            this.apply.Size = new System.Drawing.Size(75, 50);
            this.apply.TabIndex = 8;
            this.apply.Text = "apply";
            this.apply.UseVisualStyleBackColor = true;
            this.apply.Click += new System.EventHandler(this.apply_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(460, 453);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(76, 50);
            this.cancel.TabIndex = 9;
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
            this.groupBox1.Size = new System.Drawing.Size(178, 249);
            this.groupBox1.TabIndex = 10;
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
            // testListBox
            // 
            this.testListBox.CheckOnClick = true;
            this.testListBox.FormattingEnabled = true;
            this.testListBox.Items.AddRange(new object[] {
            "McuinfoTest",
            "ResetTest",
            "IntTest",
            "SensorbadTest",
            "ImgQualityTest",
            "SNRTest"});
            this.testListBox.Location = new System.Drawing.Point(6, 17);
            this.testListBox.Name = "testListBox";
            this.testListBox.Size = new System.Drawing.Size(120, 212);
            this.testListBox.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.testMode);
            this.groupBox2.Location = new System.Drawing.Point(12, 335);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(151, 53);
            this.groupBox2.TabIndex = 11;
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
            this.groupBox3.Controls.Add(this.textBox_SensorW);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.textBox_Sensorh);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.textBox_CountdownTime);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.textBox_SCREENR);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.textBox_SCREENL);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.textBox_SCREENB);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.textBox_SCREENT);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new System.Drawing.Point(196, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(153, 237);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "TestOption:";
            // 
            // textBox_SensorW
            // 
            this.textBox_SensorW.Location = new System.Drawing.Point(90, 53);
            this.textBox_SensorW.Name = "textBox_SensorW";
            this.textBox_SensorW.Size = new System.Drawing.Size(57, 21);
            this.textBox_SensorW.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "SensorW:";
            // 
            // textBox_Sensorh
            // 
            this.textBox_Sensorh.Location = new System.Drawing.Point(90, 26);
            this.textBox_Sensorh.Name = "textBox_Sensorh";
            this.textBox_Sensorh.Size = new System.Drawing.Size(57, 21);
            this.textBox_Sensorh.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 3;
            this.label11.Text = "Sensorh:";
            // 
            // textBox_CountdownTime
            // 
            this.textBox_CountdownTime.Location = new System.Drawing.Point(90, 189);
            this.textBox_CountdownTime.Name = "textBox_CountdownTime";
            this.textBox_CountdownTime.Size = new System.Drawing.Size(57, 21);
            this.textBox_CountdownTime.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 192);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "CountdownTime:";
            // 
            // textBox_SCREENR
            // 
            this.textBox_SCREENR.Location = new System.Drawing.Point(90, 161);
            this.textBox_SCREENR.Name = "textBox_SCREENR";
            this.textBox_SCREENR.Size = new System.Drawing.Size(57, 21);
            this.textBox_SCREENR.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 164);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "SCREENR:";
            // 
            // textBox_SCREENL
            // 
            this.textBox_SCREENL.Location = new System.Drawing.Point(90, 134);
            this.textBox_SCREENL.Name = "textBox_SCREENL";
            this.textBox_SCREENL.Size = new System.Drawing.Size(57, 21);
            this.textBox_SCREENL.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 137);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "SCREENL:";
            // 
            // textBox_SCREENB
            // 
            this.textBox_SCREENB.Location = new System.Drawing.Point(90, 107);
            this.textBox_SCREENB.Name = "textBox_SCREENB";
            this.textBox_SCREENB.Size = new System.Drawing.Size(57, 21);
            this.textBox_SCREENB.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "SCREENB:";
            // 
            // textBox_SCREENT
            // 
            this.textBox_SCREENT.Location = new System.Drawing.Point(90, 80);
            this.textBox_SCREENT.Name = "textBox_SCREENT";
            this.textBox_SCREENT.Size = new System.Drawing.Size(57, 21);
            this.textBox_SCREENT.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "SCREENT:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textBox_AutoTestFailStop);
            this.groupBox5.Controls.Add(this.label59);
            this.groupBox5.Controls.Add(this.textBox_FailAutoAppExit);
            this.groupBox5.Controls.Add(this.textBox_AutoTestCnt);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.textBox_AutoAppExit);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Location = new System.Drawing.Point(542, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(175, 144);
            this.groupBox5.TabIndex = 14;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "common:";
            // 
            // textBox_AutoTestFailStop
            // 
            this.textBox_AutoTestFailStop.Location = new System.Drawing.Point(114, 107);
            this.textBox_AutoTestFailStop.Name = "textBox_AutoTestFailStop";
            this.textBox_AutoTestFailStop.Size = new System.Drawing.Size(51, 21);
            this.textBox_AutoTestFailStop.TabIndex = 3;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(5, 110);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(107, 12);
            this.label59.TabIndex = 2;
            this.label59.Text = "AutoTestFailStop:";
            // 
            // textBox_FailAutoAppExit
            // 
            this.textBox_FailAutoAppExit.Location = new System.Drawing.Point(114, 53);
            this.textBox_FailAutoAppExit.Name = "textBox_FailAutoAppExit";
            this.textBox_FailAutoAppExit.Size = new System.Drawing.Size(51, 21);
            this.textBox_FailAutoAppExit.TabIndex = 1;
            // 
            // textBox_AutoTestCnt
            // 
            this.textBox_AutoTestCnt.Location = new System.Drawing.Point(114, 80);
            this.textBox_AutoTestCnt.Name = "textBox_AutoTestCnt";
            this.textBox_AutoTestCnt.Size = new System.Drawing.Size(51, 21);
            this.textBox_AutoTestCnt.TabIndex = 1;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(5, 56);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(101, 12);
            this.label24.TabIndex = 0;
            this.label24.Text = "FailAutoAppExit:";
            // 
            // textBox_AutoAppExit
            // 
            this.textBox_AutoAppExit.Location = new System.Drawing.Point(114, 26);
            this.textBox_AutoAppExit.Name = "textBox_AutoAppExit";
            this.textBox_AutoAppExit.Size = new System.Drawing.Size(51, 21);
            this.textBox_AutoAppExit.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "AutoTestCnt:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(5, 29);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 12);
            this.label25.TabIndex = 0;
            this.label25.Text = "AutoAppExit:";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBox_badTest_avgbadcnt);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.textBox_badTest_avgstd);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.textBox_badTest_SmallBadMaxcount);
            this.groupBox6.Controls.Add(this.label41);
            this.groupBox6.Controls.Add(this.textBox_badTest_BadLocalCol);
            this.groupBox6.Controls.Add(this.label40);
            this.groupBox6.Controls.Add(this.textBox_badTest_BadLocalRow);
            this.groupBox6.Controls.Add(this.label39);
            this.groupBox6.Controls.Add(this.textBox_badTest_secdacstep);
            this.groupBox6.Controls.Add(this.label28);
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
            this.groupBox6.Location = new System.Drawing.Point(355, 12);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(181, 359);
            this.groupBox6.TabIndex = 13;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Badparaset:";

            // 
            // textBox_badTest_avgbadcnt
            // 
            this.textBox_badTest_avgbadcnt.Location = new System.Drawing.Point(114, 323);
            this.textBox_badTest_avgbadcnt.Name = "textBox_badTest_avgbadcnt";
            this.textBox_badTest_avgbadcnt.Size = new System.Drawing.Size(57, 21);
            this.textBox_badTest_avgbadcnt.TabIndex = 1;
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 326);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "avgbadcnt:";

            // 
            // textBox_badTest_avgstd
            // 
            this.textBox_badTest_avgstd.Location = new System.Drawing.Point(114, 296);
            this.textBox_badTest_avgstd.Name = "textBox_badTest_avgstd";
            this.textBox_badTest_avgstd.Size = new System.Drawing.Size(57, 21);
            this.textBox_badTest_avgstd.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 299);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "avgstd:";
            // 
            // textBox_badTest_SmallBadMaxcount
            // 
            this.textBox_badTest_SmallBadMaxcount.Location = new System.Drawing.Point(114, 270);
            this.textBox_badTest_SmallBadMaxcount.Name = "textBox_badTest_SmallBadMaxcount";
            this.textBox_badTest_SmallBadMaxcount.Size = new System.Drawing.Size(57, 21);
            this.textBox_badTest_SmallBadMaxcount.TabIndex = 1;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(5, 273);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(107, 12);
            this.label41.TabIndex = 0;
            this.label41.Text = "SmallBadMaxcount:";
            // 
            // textBox_badTest_BadLocalCol
            // 
            this.textBox_badTest_BadLocalCol.Location = new System.Drawing.Point(114, 243);
            this.textBox_badTest_BadLocalCol.Name = "textBox_badTest_BadLocalCol";
            this.textBox_badTest_BadLocalCol.Size = new System.Drawing.Size(57, 21);
            this.textBox_badTest_BadLocalCol.TabIndex = 1;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(5, 246);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(77, 12);
            this.label40.TabIndex = 0;
            this.label40.Text = "BadLocalCol:";
            // 
            // textBox_badTest_BadLocalRow
            // 
            this.textBox_badTest_BadLocalRow.Location = new System.Drawing.Point(114, 216);
            this.textBox_badTest_BadLocalRow.Name = "textBox_badTest_BadLocalRow";
            this.textBox_badTest_BadLocalRow.Size = new System.Drawing.Size(57, 21);
            this.textBox_badTest_BadLocalRow.TabIndex = 1;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(5, 219);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(77, 12);
            this.label39.TabIndex = 0;
            this.label39.Text = "BadLocalRow:";
            // 
            // textBox_badTest_secdacstep
            // 
            this.textBox_badTest_secdacstep.Location = new System.Drawing.Point(114, 189);
            this.textBox_badTest_secdacstep.Name = "textBox_badTest_secdacstep";
            this.textBox_badTest_secdacstep.Size = new System.Drawing.Size(57, 21);
            this.textBox_badTest_secdacstep.TabIndex = 1;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(5, 192);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(71, 12);
            this.label28.TabIndex = 0;
            this.label28.Text = "secdacstep:";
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
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.textBox_snrthed);
            this.groupBox8.Controls.Add(this.textBox_SNRtestcnt);
            this.groupBox8.Controls.Add(this.label62);
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Location = new System.Drawing.Point(542, 167);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(175, 103);
            this.groupBox8.TabIndex = 16;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "SNRtest:";
            // 
            // textBox_snrthed
            // 
            this.textBox_snrthed.Location = new System.Drawing.Point(89, 26);
            this.textBox_snrthed.Name = "textBox_snrthed";
            this.textBox_snrthed.Size = new System.Drawing.Size(57, 21);
            this.textBox_snrthed.TabIndex = 1;
            // 
            // textBox_SNRtestcnt
            // 
            this.textBox_SNRtestcnt.Location = new System.Drawing.Point(89, 53);
            this.textBox_SNRtestcnt.Name = "textBox_SNRtestcnt";
            this.textBox_SNRtestcnt.Size = new System.Drawing.Size(57, 21);
            this.textBox_SNRtestcnt.TabIndex = 1;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(5, 29);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(53, 12);
            this.label62.TabIndex = 0;
            this.label62.Text = "snrthed:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(4, 56);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "snrtestcnt:";
            // 
            // textBox_TestArea
            // 
            this.textBox_TestArea.Location = new System.Drawing.Point(90, 50);
            this.textBox_TestArea.Name = "textBox_TestArea";
            this.textBox_TestArea.Size = new System.Drawing.Size(57, 21);
            this.textBox_TestArea.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "TestArea:";
            // 
            // textBox_TestQuality
            // 
            this.textBox_TestQuality.Location = new System.Drawing.Point(90, 23);
            this.textBox_TestQuality.Name = "textBox_TestQuality";
            this.textBox_TestQuality.Size = new System.Drawing.Size(57, 21);
            this.textBox_TestQuality.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "TestQuality:";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.textBox_HandwareID);
            this.groupBox9.Controls.Add(this.label55);
            this.groupBox9.Location = new System.Drawing.Point(196, 377);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(521, 70);
            this.groupBox9.TabIndex = 17;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Device:";
            // 
            // textBox_HandwareID
            // 
            this.textBox_HandwareID.Location = new System.Drawing.Point(87, 26);
            this.textBox_HandwareID.Name = "textBox_HandwareID";
            this.textBox_HandwareID.Size = new System.Drawing.Size(424, 21);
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
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.sensorType);
            this.groupBox10.Location = new System.Drawing.Point(12, 12);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(165, 53);
            this.groupBox10.TabIndex = 18;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Sensor Type:";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.textBox_TestArea);
            this.groupBox14.Controls.Add(this.textBox_TestQuality);
            this.groupBox14.Controls.Add(this.label8);
            this.groupBox14.Controls.Add(this.label9);
            this.groupBox14.Location = new System.Drawing.Point(196, 282);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(153, 89);
            this.groupBox14.TabIndex = 9;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "ImgQualityTest:";
            // 
            // quatedorfpMachineConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 510);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.apply);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "quatedorfpMachineConfig";
            this.Text = "MachineConfig";
            this.Load += new System.EventHandler(this.quatedorfpMachineConfig_Load);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.CheckedListBox testListBox;
        private System.Windows.Forms.Button testItemDown;
        private System.Windows.Forms.Button testItemUp;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Button apply;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.ComboBox testMode;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBox_SNRtestcnt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_TestArea;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_TestQuality;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_SCREENR;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_SCREENL;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_SCREENB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_SCREENT;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox textBox_FailAutoAppExit;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox_AutoAppExit;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox textBox_badTest_SmallBadMaxcount;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textBox_badTest_BadLocalCol;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBox_badTest_BadLocalRow;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBox_badTest_secdacstep;
        private System.Windows.Forms.Label label28;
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
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox textBox_snrthed;
        private System.Windows.Forms.Label label62;
        public System.Windows.Forms.ComboBox sensorType;
        private System.Windows.Forms.TextBox textBox_CountdownTime;
        private System.Windows.Forms.TextBox textBox_AutoTestCnt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_badTest_avgbadcnt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_badTest_avgstd;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_AutoTestFailStop;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox textBox_Sensorh;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_SensorW;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox textBox_HandwareID;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox14;
    }
}
