/*
 * Starts the app with a UMainForm control filling a plain window titled TestYK; closing the window
 * calls ExitCmd first.
 */
using System;
using System.Windows.Forms;

namespace NordaNix
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            UMainForm mainForm = new UMainForm();
            mainForm.Dock = DockStyle.Fill;
            Form form = new Form();
            form.Text = "TestYK";
            // The window's client area takes the control's designed size before the control is
            // added.
            form.ClientSize = mainForm.Size;
            form.Controls.Add(mainForm);
            //退出时保存配置
            form.FormClosing += (sender, e) => mainForm.ExitCmd();
            Application.Run(form);
        }
    }
}
