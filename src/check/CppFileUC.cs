/*
 * Lets the user pick the YKCat.h and YKCat.lib files for a C++ project, either by typing or
 * through a file dialog whose filter lists only files with exactly those names. BindData ties both
 * boxes to CheckVo so each edit is written through at once. The Get methods read the boxes
 * directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace NordaNix.check
{
    [ToolboxItem(false)]
    /// <summary>
    /// C++的文件比较的UserControl
    /// </summary>
    public partial class CppFileUC : UserControl
    {
        public CppFileUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取YKCatH的路径
        /// </summary>
        public string GetYKCatHText()
        {
            return this.textBox_ykcat_h.Text;
        }

        /// <summary>
        /// 获取YKCatLib的路径
        /// </summary>
        public string GetYKCatLibText()
        {
            return this.textBox_ykcat_lib.Text;
        }

        private void button_ykcat_h_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves the text box unchanged.
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Multiselect = false;
            openFile.Title = "请选择文件夹";
            openFile.Filter = "YKCat.h|YKCat.h";
            if (openFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textBox_ykcat_h.Text = openFile.FileName;
            }
            openFile.Dispose();
        }

        private void button_ykcat_lib_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Multiselect = false;
            openFile.Title = "请选择文件夹";
            openFile.Filter = "YKCat.lib|YKCat.lib";
            if (openFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textBox_ykcat_lib.Text = openFile.FileName;
            }
            openFile.Dispose();
        }

        public void BindData(CheckVo checkVo)
        {
            // Call BindData only once per control instance, because adding a second binding for
            // Text throws ArgumentException.
            textBox_ykcat_h.DataBindings.Add("Text", checkVo, "cpp_ykcat_h",false,DataSourceUpdateMode.OnPropertyChanged);
            textBox_ykcat_lib.DataBindings.Add("Text", checkVo, "cpp_ykcat_lib",false,DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
