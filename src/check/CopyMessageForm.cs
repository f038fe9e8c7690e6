/*
 * Modal dialog for copying that shows read-only text set by SetMessage. Its buttons close it with
 * OK for skipping this file or Abort for stopping all, which the caller reads from ShowDialog.
 */
using System;

namespace NordaNix.check
{
    public partial class CopyMessageForm : System.Windows.Forms.Form
    {
        public CopyMessageForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置信息
        /// </summary>
        public void SetMessage(string msg)
        {
            textBox_message.Text = msg;
        }

        private void button_jump_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void button_stop_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Abort;
        }
    }
}
