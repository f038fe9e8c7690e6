/*
 * C# counterpart of CppFileUC, with one box for NordaNix.cs. BindData ties it to the cs_ykcat_lib
 * member of CheckVo, and Work adds that path to the project list when Language_cs is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace NordaNix.check
{
    [ToolboxItem(false)]
    /// <summary>
    /// C#的文件比较UserControl
    /// </summary>
    public partial class CsFileUC : UserControl
    {
        public CsFileUC()
        {
            InitializeComponent();
        }

        private void button_ykcat_lib_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Multiselect = false;
            openFile.Title = "请选择文件夹";
            openFile.Filter = "NordaNix.cs|NordaNix.cs";
            if (openFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textBox_ykcat_lib.Text = openFile.FileName;
            }
            openFile.Dispose();
        }

        public string GetYKCatLib()
        {
            return this.textBox_ykcat_lib.Text;
        }

        public void BindData(CheckVo checkVo)
        {
            // Like CppFileUC.BindData, call this once, since a second Text binding throws.
            textBox_ykcat_lib.DataBindings.Add("Text", checkVo, "cs_ykcat_lib",false,DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
