namespace BrareRen
{
    partial class maintestform
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.showpic = new System.Windows.Forms.PictureBox();
            this.showinfo = new System.Windows.Forms.RichTextBox();
            this.showtext = new CCWin.SkinControl.SkinLabel();
            this.pressInfo = new CCWin.SkinControl.SkinLabel();
            this.NGCodeText = new CCWin.SkinControl.SkinLabel();
            this.circleProgramBar = new CircleProgramcontrol.CircleProgram();
            this.testbtn = new CCWin.SkinControl.SkinPictureBox();
            this.logo = new System.Windows.Forms.PictureBox();
            this.textBox_ScanCode = new System.Windows.Forms.TextBox();
            this.fwInfo = new CCWin.SkinControl.SkinLabel();
            ((System.ComponentModel.ISupportInitialize)(this.showpic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testbtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            this.SuspendLayout();
            // 
            // showpic
            // 
            this.showpic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.showpic.Location = new System.Drawing.Point(82, 102);
            this.showpic.Name = "showpic";
            this.showpic.Size = new System.Drawing.Size(121, 129);
            this.showpic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.showpic.TabIndex = 0;
            this.showpic.TabStop = false;
            // 
            // showinfo
            // 
            this.showinfo.BackColor = System.Drawing.SystemColors.Control;
            this.showinfo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.showinfo.Location = new System.Drawing.Point(0, 300);
            this.showinfo.Name = "showinfo";
            this.showinfo.ReadOnly = true;
            this.showinfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.showinfo.Size = new System.Drawing.Size(837, 294);
            this.showinfo.TabIndex = 1;
            this.showinfo.Text = "";
            this.showinfo.WordWrap = false;
            // 
            // showtext
            // 
            this.showtext.AutoSize = true;
            this.showtext.BackColor = System.Drawing.Color.Transparent;
            this.showtext.BorderColor = System.Drawing.Color.White;
            this.showtext.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.showtext.Location = new System.Drawing.Point(583, 78);
            this.showtext.Name = "showtext";
            this.showtext.Size = new System.Drawing.Size(0, 17);
            this.showtext.TabIndex = 2;
            // 
            // pressInfo
            // 
            this.pressInfo.AutoSize = true;
            this.pressInfo.BackColor = System.Drawing.Color.Transparent;
            this.pressInfo.BorderColor = System.Drawing.Color.White;
            this.pressInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pressInfo.Location = new System.Drawing.Point(21, 100);
            this.pressInfo.Name = "pressInfo";
            this.pressInfo.Size = new System.Drawing.Size(0, 17);
            this.pressInfo.TabIndex = 3;
            // 
            // NGCodeText
            // 
            this.NGCodeText.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.NGCodeText.BackColor = System.Drawing.Color.Transparent;
            this.NGCodeText.BorderColor = System.Drawing.Color.White;
            this.NGCodeText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NGCodeText.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.NGCodeText.Location = new System.Drawing.Point(0, 253);
            this.NGCodeText.Name = "NGCodeText";
            this.NGCodeText.Size = new System.Drawing.Size(289, 36);
            this.NGCodeText.TabIndex = 4;
            this.NGCodeText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // circleProgramBar
            // 
            this.circleProgramBar.BackColor = System.Drawing.Color.Transparent;
            this.circleProgramBar.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.circleProgramBar.FinishedColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(179)))), ((int)(((byte)(63)))));
            this.circleProgramBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.circleProgramBar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.circleProgramBar.Location = new System.Drawing.Point(263, -1);
            this.circleProgramBar.MaxValue = 100;
            this.circleProgramBar.Name = "circleProgramBar";
            this.circleProgramBar.Progress = 0;
            this.circleProgramBar.Size = new System.Drawing.Size(315, 294);
            this.circleProgramBar.TabIndex = 5;
            this.circleProgramBar.Testresult = true;
            this.circleProgramBar.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(179)))), ((int)(((byte)(63)))));
            // 
            // testbtn
            // 
            this.testbtn.BackColor = System.Drawing.Color.Transparent;
            this.testbtn.Location = new System.Drawing.Point(659, 174);
            this.testbtn.Name = "testbtn";
            this.testbtn.Size = new System.Drawing.Size(136, 120);
            this.testbtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.testbtn.TabIndex = 6;
            this.testbtn.TabStop = false;
            this.testbtn.Click += new System.EventHandler(this.testbtn_Click);
            // 
            // logo
            // 
            this.logo.Location = new System.Drawing.Point(0, -1);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(247, 68);
            this.logo.TabIndex = 7;
            this.logo.TabStop = false;
            // 
            // textBox_ScanCode
            // 
            this.textBox_ScanCode.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_ScanCode.Location = new System.Drawing.Point(3, 24);
            this.textBox_ScanCode.Name = "textBox_ScanCode";
            this.textBox_ScanCode.Size = new System.Drawing.Size(254, 31);
            this.textBox_ScanCode.TabIndex = 8;
            this.textBox_ScanCode.Visible = false;
            // 
            // fwInfo
            // 
            this.fwInfo.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.fwInfo.BackColor = System.Drawing.Color.Transparent;
            this.fwInfo.BorderColor = System.Drawing.Color.White;
            this.fwInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fwInfo.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.fwInfo.Location = new System.Drawing.Point(606, 22);
            this.fwInfo.Name = "fwInfo";
            this.fwInfo.Size = new System.Drawing.Size(231, 36);
            this.fwInfo.TabIndex = 9;
            this.fwInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // maintestform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(836, 593);
            this.Controls.Add(this.fwInfo);
            this.Controls.Add(this.textBox_ScanCode);
            this.Controls.Add(this.logo);
            this.Controls.Add(this.testbtn);
            this.Controls.Add(this.circleProgramBar);
            this.Controls.Add(this.pressInfo);
            this.Controls.Add(this.showtext);
            this.Controls.Add(this.NGCodeText);
            this.Controls.Add(this.showinfo);
            this.Controls.Add(this.showpic);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "maintestform";
            this.Text = "QuatedorFpTest——V1.0.13";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.maintestform_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.showpic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testbtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox showpic;
        private System.Windows.Forms.RichTextBox showinfo;
        private CCWin.SkinControl.SkinLabel showtext;
        private CCWin.SkinControl.SkinLabel pressInfo;
        private CCWin.SkinControl.SkinLabel NGCodeText;
        private CircleProgramcontrol.CircleProgram circleProgramBar;
        private CCWin.SkinControl.SkinPictureBox testbtn;
        private System.Windows.Forms.PictureBox logo;
        private System.Windows.Forms.TextBox textBox_ScanCode;
        private CCWin.SkinControl.SkinLabel fwInfo;
    }
}
