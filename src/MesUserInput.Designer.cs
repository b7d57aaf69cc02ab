namespace BrareRen
{
    partial class MesUserInput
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
            this.label_UserId = new System.Windows.Forms.Label();
            this.textBox_UserId = new System.Windows.Forms.TextBox();
            this.label_EqpId = new System.Windows.Forms.Label();
            this.textBox_EqpId = new System.Windows.Forms.TextBox();
            this.ok = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_UserId
            // 
            this.label_UserId.AutoSize = true;
            this.label_UserId.Location = new System.Drawing.Point(20, 23);
            this.label_UserId.Name = "label_UserId";
            this.label_UserId.Size = new System.Drawing.Size(47, 12);
            this.label_UserId.TabIndex = 0;
            this.label_UserId.Text = "User ID";
            // 
            // textBox_UserId
            // 
            this.textBox_UserId.Location = new System.Drawing.Point(90, 20);
            this.textBox_UserId.Name = "textBox_UserId";
            this.textBox_UserId.Size = new System.Drawing.Size(160, 21);
            this.textBox_UserId.TabIndex = 1;
            // 
            // label_EqpId
            // 
            this.label_EqpId.AutoSize = true;
            this.label_EqpId.Location = new System.Drawing.Point(20, 58);
            this.label_EqpId.Name = "label_EqpId";
            this.label_EqpId.Size = new System.Drawing.Size(41, 12);
            this.label_EqpId.TabIndex = 2;
            this.label_EqpId.Text = "Eqp ID";
            // 
            // textBox_EqpId
            // 
            this.textBox_EqpId.Location = new System.Drawing.Point(90, 55);
            this.textBox_EqpId.Name = "textBox_EqpId";
            this.textBox_EqpId.Size = new System.Drawing.Size(160, 21);
            this.textBox_EqpId.TabIndex = 3;
            // 
            // ok
            // 
            this.ok.Location = new System.Drawing.Point(90, 95);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(75, 23);
            this.ok.TabIndex = 4;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(175, 95);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 5;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // MesUserInput
            // 
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(274, 135);
            this.Controls.Add(this.label_UserId);
            this.Controls.Add(this.textBox_UserId);
            this.Controls.Add(this.label_EqpId);
            this.Controls.Add(this.textBox_EqpId);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MesUserInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MES Login";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_UserId;
        private System.Windows.Forms.TextBox textBox_UserId;
        private System.Windows.Forms.Label label_EqpId;
        private System.Windows.Forms.TextBox textBox_EqpId;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button cancel;
    }
}
