using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrareRen
{
    /// <summary>
    /// MES 登录: 用户ID与设备ID
    /// </summary>
    public partial class MesUserInput : Form
    {
        public string UserId { get { return textBox_UserId.Text; } }
        public string EqpId { get { return textBox_EqpId.Text; } }

        public MesUserInput()
        {
            InitializeComponent();
            this.Icon = new Icon(@"transfer.ico");
        }

        private void ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
