/*
 * Builds a fresh ProH folder and project folder for every test, then drives the form's ProH tab to
 * compare, replace and copy the files that check32.cfg lists. The win32 option is selected, and
 * the six list entries cover one identical file, one different file, one missing from ProH and
 * three the project lacks. That layout lets each result and operation text be checked by row.
 * Dialogs raised by per-cell operations and by copy-all are answered through fx.Answer with fixed
 * results.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NordaNix.Tests
{
    [Collection("ui")]
    public class ProhTests
    {
        readonly UiFixture fx;
        readonly string proh;
        readonly string pro;

        /// <summary>
        /// A ProH folder whose check32.cfg lists a file the project has the same, one it has
        /// different, three it lacks, and one the ProH folder lacks itself.
        /// </summary>
        public ProhTests(UiFixture fx)
        {
            this.fx = fx;
            // A new GUID folder per test keeps each run's files apart from the others.
            string root = Path.Combine(Path.GetTempPath(), "nordanix-proh-" + Guid.NewGuid());
            proh = Directory.CreateDirectory(Path.Combine(root, "ProH")).FullName;
            pro = Directory.CreateDirectory(Path.Combine(root, "project")).FullName;
            Directory.CreateDirectory(Path.Combine(proh, "KMotion"));
            Directory.CreateDirectory(Path.Combine(proh, "data"));
            // The list uses Windows line endings and backslash paths. KMotion\kmotion.lic and
            // data\ecat.bin are entries inside subfolders.
            File.WriteAllText(Path.Combine(proh, "check32.cfg"), "same.dll\r\ndiff.dll\r\ngone.dll\r\nKMotion\\kmotion.lic\r\ndata\\ecat.bin\r\nYKCat.h\r\n");
            // gone.dll is listed but never created in ProH, so it cannot be compared.
            foreach (string file in new[] { "same.dll", "diff.dll", "KMotion/kmotion.lic", "data/ecat.bin", "YKCat.h" })
                File.WriteAllText(Path.Combine(proh, file), "proh " + file);
            // same.dll matches the ProH content exactly, while diff.dll differs.
            File.WriteAllText(Path.Combine(pro, "same.dll"), "proh same.dll");
            File.WriteAllText(Path.Combine(pro, "diff.dll"), "old");
            fx.Ui(() =>
            {
                fx.Find<TabControl>("tabControl1").SelectedTab = fx.Find<TabPage>("tabPage8");
                fx.Find<RadioButton>("radioButton_win32").Checked = true;
                fx.Find<TextBox>("textBox_pro_path").Text = pro;
                fx.Find<TextBox>("textBox_proh_path").Text = proh;
            });
        }

        DataGridView Files { get { return fx.Find<DataGridView>("dataGridView_files"); } }

        string[] Column(string name)
        {
            return fx.Ui(() => Files.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[name].Value).ToArray());
        }

        void Check()
        {
            // Clearing DataSource first drops RowCount to 0, so the wait below sees only rows from
            // this check.
            fx.Ui(() => Files.DataSource = null);
            fx.Click("button_check");
            // The wait needs both six rows and an enabled grid, not just the rows.
            Assert.True(fx.WaitFor(() => Files.RowCount == 6 && Files.Enabled));
        }

        [Fact]
        public void CheckListsEveryProhFileWithItsResult()
        {
            // another program holds one of the project's files open for reading
            using (new FileStream(Path.Combine(pro, "same.dll"), FileMode.Open, FileAccess.Read, FileShare.Read))
                Check();
            // File names appear without their folder, and rows keep check32.cfg order.
            Assert.Equal(new[] { "same.dll", "diff.dll", "gone.dll", "kmotion.lic", "ecat.bin", "YKCat.h" }, Column("Column_file_name"));
            Assert.Equal(new[] { "相同", "不同", "proh里的文件不存在，无法比较", "项目中没有此文件", "项目中没有此文件", "项目中没有此文件" }, Column("Column_result"));
            // gone.dll has no operation because there is nothing to copy. YKCat.h is also left
            // without one, even though the project lacks it.
            Assert.Equal(new[] { "", "替换", null, "添加", "添加", null }, Column("Column_op"));
        }

        [Fact]
        public void PickedHeaderJoinsTheProjectFilesForCpp()
        {
            // Places the header in a project subfolder. With C++ selected and this path picked,
            // row 5 must compare it and find it the same.
            string header = Path.Combine(Directory.CreateDirectory(Path.Combine(pro, "include")).FullName, "YKCat.h");
            File.WriteAllText(header, "proh YKCat.h");
            fx.Ui(() =>
            {
                fx.Find<RadioButton>("radioButton_language_cpp").Checked = true;
                fx.Find<TextBox>("textBox_ykcat_h").Text = header;
            });
            Check();
            Assert.Equal("相同", Column("Column_result")[5]);
            // Clears the header path so later tests that share the form do not pick it up.
            fx.Ui(() => fx.Find<TextBox>("textBox_ykcat_h").Text = "");
        }

        void ClickOp(int row)
        {
            int col = fx.Ui(() => Files.Columns["Column_op"].Index);
            // OnCellClick is protected, so it is invoked by reflection. fx.Answer supplies Yes to
            // the confirmation, and the test expects its returned collection to be empty.
            Assert.Empty(fx.Answer(() => typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(Files, new object[] { new DataGridViewCellEventArgs(col, row) }), DialogResult.Yes));
        }

        [Fact]
        public void OpCellsReplaceAndAddTheFile()
        {
            Check();
            // Row 1 is diff.dll, which gets replaced, and row 4 is ecat.bin, which gets added.
            ClickOp(1);
            ClickOp(4);
            Assert.Equal(new[] { "", "替换完成", null, "添加", "复制完成", null }, Column("Column_op"));
            Assert.Equal("proh diff.dll", File.ReadAllText(Path.Combine(pro, "diff.dll")));
            // ecat.bin must land both in the project root and in its data folder.
            Assert.True(File.Exists(Path.Combine(pro, "ecat.bin")) && File.Exists(Path.Combine(pro, "data", "ecat.bin")));
        }

        [Fact]
        public void CopyAllSkipsAFailedFileAndPlacesTheLicenceAndBinFiles()
        {
            // Two OK answers let the copy go on past the failing gone.dll and run to the end.
            Assert.Empty(fx.Answer(() => fx.Press("button_prohTopro"), DialogResult.OK, DialogResult.OK));
            Assert.Equal("proh diff.dll", File.ReadAllText(Path.Combine(pro, "diff.dll")));
            Assert.True(File.Exists(Path.Combine(pro, "KMotion", "kmotion.lic")));
            // The licence must go only under KMotion, never into the project root.
            Assert.False(File.Exists(Path.Combine(pro, "kmotion.lic")));
            Assert.True(File.Exists(Path.Combine(pro, "ecat.bin")) && File.Exists(Path.Combine(pro, "data", "ecat.bin")));
            Assert.True(File.Exists(Path.Combine(pro, "YKCat.h")));
            // The button must show its idle caption again once the copy is done.
            Assert.Equal("将ProH开发相关文件导到项目输出目录", fx.Ui(() => fx.Find<Button>("button_prohTopro").Text));
        }

        [Fact]
        public void CopyAllStopsAtAFailedFileWhenAsked()
        {
            // Abort stops the copy at gone.dll, third in the list. diff.dll before it is already
            // replaced, and kmotion.lic after it is never copied, so no KMotion folder exists.
            Assert.Single(fx.Answer(() => fx.Press("button_prohTopro"), DialogResult.Abort, DialogResult.OK));
            Assert.Equal("proh diff.dll", File.ReadAllText(Path.Combine(pro, "diff.dll")));
            Assert.False(Directory.Exists(Path.Combine(pro, "KMotion")));
        }
    }
}
