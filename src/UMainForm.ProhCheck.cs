/*
 * Provides the event handlers for one part of a WinForms user control. It covers reading and
 * writing single device elements through YKCAT, changing an axis position, picking folders, and
 * running the check service over the file grid. It also copies development files into a project
 * output directory and binds the check settings object mUserSys.CheckVo to the form's controls.
 * InitBindCheck must run before the grid or the path text boxes are used: it maps grid columns to
 * FileItemResult properties and ties the radio buttons and text boxes to CheckVo, which the copy
 * and check handlers then read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using NordaNix.check;

using System.IO;
using System.Text.RegularExpressions;
using System.Xml.Serialization;


namespace NordaNix
{
    public partial class UMainForm : UserControl
    {
        
        #region SDK Button event(s) -->
        
        private void buttonaElem_R2_Click(object sender, EventArgs e)
        {
            // The read goes ahead only when CheckTips returns true. The combo box index chooses
            // which of the eight element read calls is used.
            if (CheckTips())
            {
                UInt32 type = (UInt32)comboBoxElem2.SelectedIndex;
                UInt32 index = (UInt32)numericUpDown_INDEX2.Value;
                ushort[] data = new ushort[1] { 0 };
                // If nothing is selected, SelectedIndex is -1, which the default unchecked cast
                // turns into 4294967295. That value lands in default, so no read happens, data
                // stays 0 and the display shows 0.
                switch (type)
                {
                    case 0: YKCAT.YK_ElemReadX(index, 1, data); break;
                    case 1: YKCAT.YK_ElemReadY(index, 1, data); break;
                    case 2: YKCAT.YK_ElemReadM(index, 1, data); break;
                    case 3: YKCAT.YK_ElemReadSM(index, 1, data); break;
                    case 4: YKCAT.YK_ElemReadS(index, 1, data); break;
                    case 5: YKCAT.YK_ElemReadB(index, 1, data); break;
                    case 6: YKCAT.YK_ElemReadL(index, 1, data); break;
                    case 7: YKCAT.YK_ElemReadF(index, 1, data); break;
                    default: break;
                }
                // Any non-zero element value shows as 1, so a read of 5 displays 1. The display
                // only ever holds 0 or 1.
                if (data[0] == 0)
                {
                    numericUpDown_Value2.Value = 0;
                }
                else
                {
                    numericUpDown_Value2.Value = 1;
                }
            }
        }

        private void buttonaElem_W2_Click(object sender, EventArgs e)
        {
            if (CheckTips())
            {
                UInt32 type = (UInt32)comboBoxElem2.SelectedIndex;
                UInt32 index = (UInt32)numericUpDown_INDEX2.Value;
                // The one-element buffer takes the value from the up-down control. The same combo
                // index picks the matching write call, in the same order as the read handler.
                ushort[] data = new ushort[1] {(ushort)numericUpDown_Value2.Value};
                switch (type)
                {
                    case 0: YKCAT.YK_ElemWriteX(index, 1, data); break;
                    case 1: YKCAT.YK_ElemWriteY(index, 1, data); break;
                    case 2: YKCAT.YK_ElemWriteM(index, 1, data); break;
                    case 3: YKCAT.YK_ElemWriteSM(index, 1, data); break;
                    case 4: YKCAT.YK_ElemWriteS(index, 1, data); break;
                    case 5: YKCAT.YK_ElemWriteB(index, 1, data); break;
                    case 6: YKCAT.YK_ElemWriteL(index, 1, data); break;
                    case 7: YKCAT.YK_ElemWriteF(index, 1, data); break;
                    default: break;
                }
            }
        }

        private void Get_config_btr_Click(object sender, EventArgs e)
        {
            GetConfig();
        }
        
        private void listBoxPrint_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click clears the whole list, not just the clicked item.
            listBoxPrint.Items.Clear();
        }
        private void sysConfig_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            sysConfig.Items.Clear();
        }

        #endregion

        # region test axis interrupt base -->

        private void buttonChangePosition(object sender, EventArgs e)
        {
            if (CheckTips())
            {
                double pos = 0;
                // If the trimmed text does not parse as a double under the current culture,
                // nothing is sent to the axis.
                if (Double.TryParse(textBoxChangePos.Text.Trim(), out pos))
                {
                    // The selected combo index is used directly as the axis number.
                    UInt32 index = (UInt32)comboBoxAxisSel.SelectedIndex;
                    RetCode rCode = YKCAT.YK_AxisChangePos(index, pos);
                }
            }
        }

        #endregion



        #region 复制ProH文件和data文件到项目输出目录
        private void button_pro_path_select_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.Description = "请选择文件路径";
            fd.SelectedPath = "";
            if (fd.ShowDialog() == DialogResult.OK)
            {
                // A path that contains any character from U+4E00 to U+9FBB is refused. The text
                // box then keeps its previous value.
                if (ContainChinese(fd.SelectedPath))
                {
                    MessageBox.Show("项目路径不能含有中文！");
                }
                else
                    textBox_pro_path.Text = fd.SelectedPath;
            }
            fd.Dispose();
        }

        private bool ContainChinese(String input)
        {
            String pattern = @"[\u4e00-\u9fbb]";
            // This returns true as soon as one character in that range appears anywhere in the
            // input.
            return Regex.IsMatch(input, pattern);
        }
        private void button_proh_path_select_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.Description = "请选择文件夹路径";
            // The dialog opens at a fixed starting folder. Cancelling leaves the text box
            // unchanged.
            fd.SelectedPath = @"D:\BelmeTra\ProH";
            if (fd.ShowDialog() == DialogResult.OK)
            {
                textBox_proh_path.Text = fd.SelectedPath;
            }
            fd.Dispose();
        }
        #endregion

        #region ProH检测

        private void button_check_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception thrown while the check runs is shown in a message box rather than
                // passed on.
                CheckService.Work(mUserSys.CheckVo, dataGridView_files, panel_body);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void radioButton_language_cpp_CheckedChanged(object sender, EventArgs e)
        {
            // Switching language fires this handler and the C# one. Both pass the same value:
            // choosing C# gives ShowCs(true) from one and ShowCs(!false) from the other, so the
            // panel ends up consistent either way.
            ShowCs(!radioButton_language_cpp.Checked);
        }

        private void radioButton_language_cs_CheckedChanged(object sender, EventArgs e)
        {
            ShowCs(radioButton_language_cs.Checked);
        }

        private void ShowCs(bool isShow)
        {
            // Clear only removes the hosted control without disposing it. That lets both user
            // controls be swapped back in later.
            panel_cc.Controls.Clear();
            if (isShow)
            {
                csFileUC.Dock = DockStyle.Fill;
                panel_cc.Controls.Add(csFileUC);
            }
            else
            {
                cppFileUC.Dock = DockStyle.Fill;
                panel_cc.Controls.Add(cppFileUC);
            }
        }


        private void button_prohTopro_Click(object sender, EventArgs e)
        {
            // Both paths must be set before anything is copied. Each missing path stops the copy
            // with its own message.
            if (string.IsNullOrEmpty(mUserSys.CheckVo.Pro_path))
            {
                MessageBox.Show("请填写项目输出目录");
                return;
            }
            if (string.IsNullOrEmpty(mUserSys.CheckVo.Proh_path))
            {
                MessageBox.Show("请填写PROH根目录");
                return;
            }
            this.button_prohTopro.Text = "正在复制文件.....";
            // CheckConfig is given the current settings before Config32 or Config64 is read.
            // IsWin32 then chooses which list of source files is copied.
            CheckConfig.CheckVo = mUserSys.CheckVo;
            List<string> configList = mUserSys.CheckVo.IsWin32 ? CheckConfig.Config32 : CheckConfig.Config64;
            for (int i = 0; i < configList.Count; i++)
            {
                try
                {
                    FileInfo fileInfo = new FileInfo(configList[i]);
                    // The license file goes only to a KMotion subfolder and skips the copy to the
                    // output root. Every other file is copied to the root with overwrite, and
                    // CopyData may also put it in a data subfolder.
                    if (CopyLic(fileInfo))
                    {
                        continue;
                    }
                    string pro_opFile = Path.Combine(mUserSys.CheckVo.Pro_path, fileInfo.Name);
                    fileInfo.CopyTo(pro_opFile, true);
                    CopyData(fileInfo);
                }
                catch (Exception ex)
                {
                    // A failure on one file asks the user what to do. Abort or Cancel stops the
                    // whole copy and restores the button text. Any other answer moves on to the
                    // next file.
                    CopyMessageForm mform = new CopyMessageForm();
                    mform.SetMessage(ex.Message);
                    var dr = mform.ShowDialog();
                    mform.Dispose();
                    if (dr == System.Windows.Forms.DialogResult.Abort || dr == System.Windows.Forms.DialogResult.Cancel)
                    {
                        this.button_prohTopro.Text = "将ProH开发相关文件导到项目输出目录";
                        return;
                    }
                }
            }
            // This message appears whenever the loop finishes, even if some files failed and the
            // user chose to continue.
            MessageBox.Show("复制完成！");
            this.button_prohTopro.Text = "将ProH开发相关文件导到项目输出目录";
        }

        private void CopyData(FileInfo fileInfo)
        {
            // The check looks for the data folder plus file name anywhere in the full path, for
            // example a path ending in data followed by ecat.bin. Those files are copied a second
            // time into a data subfolder, which is created if needed.
            if (fileInfo.FullName.LastIndexOf(Path.Combine("data", "ecat.bin")) != -1
                || fileInfo.FullName.LastIndexOf(Path.Combine("data", "ext_data.bin")) != -1)
            {
                string des_dir = Path.Combine(mUserSys.CheckVo.Pro_path, "data");
                if (!Directory.Exists(des_dir))
                {
                    Directory.CreateDirectory(des_dir);
                }
                string des_path = Path.Combine(des_dir, fileInfo.Name);
                fileInfo.CopyTo(des_path, true);
            }
        }
        private bool CopyLic(FileInfo fileInfo)
        {
            // This returns true only when the license file was handled. The caller then skips its
            // usual copy to the output root.
            if (fileInfo.FullName.LastIndexOf(Path.Combine("KMotion", "kmotion.lic")) != -1)
            {
                string des_dir = Path.Combine(mUserSys.CheckVo.Pro_path, "KMotion");
                if (!Directory.Exists(des_dir))
                {
                    Directory.CreateDirectory(des_dir);
                }
                string des_path = Path.Combine(des_dir, fileInfo.Name);
                fileInfo.CopyTo(des_path, true);
                return true;
            }
            return false;
        }

        private void button_addOtherFile_Click(object sender, EventArgs e)
        {
            TextForm textForm = new TextForm();
            textForm.ShowDialog(this);
            textForm.Dispose();
        }


        #region ++++++++++++dataGridView_files绑定属性初始化+++
        //绑定时，dataGridView的列名要用类的属性名+Column_
        private void InitDataGridViewPropertyName()
        {
            // Turning off automatic columns keeps only the designer columns, which are bound by
            // name below.
            dataGridView_files.AutoGenerateColumns = false;
            int count = dataGridView_files.ColumnCount;
            string startName = "Column_";
            for (int i = 0; i < count; i++)
            {
                if (!dataGridView_files.Columns[i].Name.StartsWith(startName))
                {
                    continue;
                }
                // The prefix is removed to give the bound property, so a column named
                // Column_File_name binds to File_name. Columns without the prefix stay unbound.
                dataGridView_files.Columns[i].DataPropertyName = dataGridView_files.Columns[i].Name.Substring(startName.Length);
            }
        }

        #endregion



        //复制文件
        private void dataGridView_files_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on header cells, where the row or column index is -1, are ignored. Only cells
            // in the Column_op column start a copy.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            DataGridViewColumn c = dataGridView_files.Columns[e.ColumnIndex];
            if (!"Column_op".Equals(c.Name))
                return;
            // The row index is used directly as an index into the bound list. The DataSource must
            // be a BindingList of FileItemResult, or the cast throws.
            BindingList<FileItemResult> fileItemList = (BindingList<FileItemResult>)dataGridView_files.DataSource;
            FileItemResult fileItem = fileItemList[e.RowIndex];
            DataGridViewCell cell = dataGridView_files[e.ColumnIndex, e.RowIndex];
            if ("添加".Equals(fileItem.Op))
            {
                DialogResult dResult = MessageBox.Show(this, "您确定要复制 " + fileItem.File_name + " 到项目输出目录吗", "检测提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dResult != DialogResult.Yes)
                {
                    return;
                }
                cell.Value = "复制中...";
                try
                {
                    // One file name can map to several destination paths. The source is copied to
                    // each of them with overwrite. Any error is written into the clicked cell
                    // instead of being raised.
                    string[] desPathArrays = CheckService.GetCopyDesFilePath(mUserSys.CheckVo.Pro_path, fileItem.File_name);
                    for (int i = 0; i < desPathArrays.Length; i++)
                    {
                        File.Copy(fileItem.Proh_file_path, desPathArrays[i], true); //有的有两个同名地址
                    }
                    cell.Value = "复制完成";
                }
                catch (Exception ex)
                {
                    cell.Value = ex.Message;
                }
            }
            else if ("替换".Equals(fileItem.Op))
            {
                DialogResult dResult = MessageBox.Show(this, "您确定要替换 " + fileItem.File_name + " 文件吗", "检测提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dResult != DialogResult.Yes)
                {
                    return;
                }
                cell.Value = "替换中...";
                try
                {
                    // Replacing uses the same destination lookup and overwriting copy as adding.
                    // Only the prompt and the status texts differ. Any other Op value does
                    // nothing.
                    string[] desPathArrays = CheckService.GetCopyDesFilePath(mUserSys.CheckVo.Pro_path, fileItem.File_name);
                    for (int i = 0; i < desPathArrays.Length; i++)
                    {
                        File.Copy(fileItem.Proh_file_path, desPathArrays[i], true);
                    }
                    cell.Value = "替换完成";
                }
                catch (Exception ex)
                {
                    cell.Value = ex.Message;
                }
            }
        }

        private void InitBindCheck()
        {
            InitDataGridViewPropertyName();

            // OnPropertyChanged writes each control change into CheckVo at once, so the copy and
            // check handlers always see the current selections.
            this.radioButton_win32.DataBindings.Add("Checked", mUserSys.CheckVo, "isWin32", false, DataSourceUpdateMode.OnPropertyChanged);
            radioButton_language_cs.DataBindings.Add("Checked", mUserSys.CheckVo, "language_cs", false, DataSourceUpdateMode.OnPropertyChanged);
            textBox_pro_path.DataBindings.Add("Text", mUserSys.CheckVo, "pro_path", false, DataSourceUpdateMode.OnPropertyChanged);
            textBox_proh_path.DataBindings.Add("Text", mUserSys.CheckVo, "proh_path", false, DataSourceUpdateMode.OnPropertyChanged);
            csFileUC.BindData(mUserSys.CheckVo);
            cppFileUC.BindData(mUserSys.CheckVo);
            // The panel is filled once here for the first time. After that, the language radio
            // handlers keep it in step.
            ShowCs(mUserSys.CheckVo.Language_cs);
            // Both buttons of each pair are set explicitly from the stored values, so the radio
            // state matches CheckVo when the form first shows.
            this.radioButton_language_cs.Checked = mUserSys.CheckVo.Language_cs;
            this.radioButton_language_cpp.Checked = !mUserSys.CheckVo.Language_cs;
            this.radioButton_win32.Checked = mUserSys.CheckVo.IsWin32;
            this.radioButton_win64.Checked = !mUserSys.CheckVo.IsWin32;
        }
        
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer component container is disposed only on an explicit dispose, not when
            // the object is finalized.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
