/*
 * The tests drive the single window shared through UiFixture and check what persists across a
 * restart. Each test changes settings or track rows, calls Exit, and builds a fresh UMainForm with
 * Restart to read what it loaded; after Exit the tests expect the config file to exist. Track
 * edits go through FrmTrackConfig, whose grid is handled with simulated mouse clicks and its list.
 * Dialogs that the actions open are answered through Answer, and an empty queue afterwards shows
 * that each expected dialog appeared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NordaNix;
using Xunit;

namespace NordaNix.Tests
{
    [Collection("ui")]
    public class WindowTests
    {
        readonly UiFixture fx;

        public WindowTests(UiFixture fx)
        {
            this.fx = fx;
            // Init clicks btnInit only while it is enabled, so the fixture shared by every test is
            // initialised once.
            fx.Init();
        }

        /// <summary>The program's exit: what closing the window does; the bus is started again for the tests after it.</summary>
        void Exit()
        {
            fx.Ui(() => fx.Main.ExitCmd());
            YKCAT.YK_BusEnaExit(1);
        }

        [Fact]
        public void SettingsSavedOnExitLoadAtTheNextStart()
        {
            fx.Ui(() => fx.Find<NumericUpDown>("numericUpDown1").Value = 6);
            Exit();
            Assert.True(File.Exists(UiFixture.ConfigPath));
            // The live value is reset to 1 before restarting, so a 6 on the new form can only have
            // come from the saved file.
            fx.Ui(() => fx.Find<NumericUpDown>("numericUpDown1").Value = 1);
            UMainForm next = fx.Restart();
            Assert.Equal(6, fx.Ui(() => ((NumericUpDown)next.Controls.Find("numericUpDown1", true)[0]).Value));

            // A truncated XML file: the restart must raise one message box, answered OK, and then
            // leave the value at 1 instead of the saved 6.
            File.WriteAllText(UiFixture.ConfigPath, "<UserSys><AxisNum>x");
            Assert.Empty(fx.Answer(() => next = fx.Restart(), DialogResult.OK));
            File.Delete(UiFixture.ConfigPath);
            Assert.Equal(1, fx.Ui(() => ((NumericUpDown)next.Controls.Find("numericUpDown1", true)[0]).Value));
        }

        FrmTrackConfig OpenTracks()
        {
            fx.Click("buttonTrack");
            // The form is looked up by name among the open forms; the cast yields null if the
            // click opened nothing.
            return fx.Ui(() => (FrmTrackConfig)Application.OpenForms["FrmTrackConfig"]);
        }

        static T In<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Clicks a cell with the mouse, which selects its row.</summary>
        static void Select(DataGridView grid, int col, int row)
        {
            // The click lands 5 pixels inside the cell's displayed rectangle; down and up are
            // raised through the protected handlers because no real mouse is used.
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(col, row, false);
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0);
            UiFixture.Protected(grid, "OnMouseDown", click);
            UiFixture.Protected(grid, "OnMouseUp", click);
        }

        /// <summary>Picks an entry of the list that opens over a type or mode cell.</summary>
        static void Pick(FrmTrackConfig track, DataGridView grid, int col, int row, int item)
        {
            Select(grid, col, row);
            grid.BeginEdit(false);
            // The first ComboBox on the form is taken as the open list, and EndEdit commits its
            // choice to the cell.
            track.Controls.OfType<ComboBox>().First().SelectedIndex = item;
            grid.EndEdit();
        }

        [Fact]
        public void TrackRowsEditedMovedAndDeletedAreSavedWithTheSettings()
        {
            FrmTrackConfig track = OpenTracks();
            DataGridView grid = fx.Ui(() => In<DataGridView>(track, "dgvTrackCfg"));
            // b is the row count before the four rows are added, so the new rows sit at b through
            // b+3.
            int b = fx.Ui(() => grid.RowCount);
            fx.Ui(() =>
            {
                for (int i = 0; i < 4; i++)
                    In<Button>(track, "btnAdd").PerformClick();
                Pick(track, grid, 0, b, 1);
                grid[9, b].Value = 10.0;
                grid[10, b].Value = 20.0;
                grid[15, b].Value = "圆弧";
                Pick(track, grid, 0, b + 1, 4);
                grid[11, b + 1].Value = true;
                grid[12, b + 1].Value = 3;
                Pick(track, grid, 3, b + 2, 1);
                Pick(track, grid, 4, b + 2, 0);
                grid[2, b + 2].Value = 35.0;
                // Moving b+2 up gives the order A, C, B, D; moving b down then gives C, A, B, D;
                // row b+3 (D) is left selected for deletion.
                Select(grid, 1, b + 2);
                In<Button>(track, "btnMoveUp").PerformClick();
                Select(grid, 1, b);
                In<Button>(track, "btnMoveDown").PerformClick();
                Select(grid, 1, b + 3);
            });
            // Delete asks for confirmation, and the single Yes must be used up.
            Assert.Empty(fx.Answer(() => In<Button>(track, "btnDelete").PerformClick(), DialogResult.Yes));
            fx.Ui(() =>
            {
                In<TextBox>(track, "txtAxisNo").Text = "0,1";
                // LostFocus is raised directly, because focus never leaves the box in the test, so
                // that the axis text is taken.
                UiFixture.Protected(In<TextBox>(track, "txtAxisNo"), "OnLostFocus", EventArgs.Empty);
                track.Close();
            });
            Exit();

            UMainForm next = fx.Restart();
            // The loaded track list is read from the private mUserSys field by reflection.
            List<TrackCfgMode> saved = fx.Ui(() => ((UserSys)typeof(UMainForm).GetField("mUserSys", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(next)).TrackList);
            FrmTrackConfig reopened = fx.Ui(() => { FrmTrackConfig f = new FrmTrackConfig(saved); f.Show(); return f; });
            DataGridView rows = fx.Ui(() => In<DataGridView>(reopened, "dgvTrackCfg"));
            // The row count and the read-only flags, which differ by row type, are polled for up
            // to the default 5000 ms.
            Assert.True(fx.WaitFor(() => rows.RowCount == b + 3 && rows[14, b].ReadOnly && !rows[10, b + 1].ReadOnly && !rows[14, b + 2].ReadOnly));
            fx.Ui(() =>
            {
                Assert.Equal(new object[] { "2轴线性插补", 35.0, "BUFFERED", "NONE" }, new[] { rows[0, b].Value, rows[2, b].Value, rows[3, b].Value, rows[4, b].Value });
                Assert.Equal(new object[] { "2轴圆弧插补", 10.0, 20.0, "圆弧" }, new[] { rows[0, b + 1].Value, rows[9, b + 1].Value, rows[10, b + 1].Value, rows[15, b + 1].Value });
                Assert.Equal(new object[] { "输出(毫秒)", true, 3 }, new[] { rows[0, b + 2].Value, rows[11, b + 2].Value, rows[12, b + 2].Value });
                Assert.Equal("0,1", In<TextBox>(reopened, "txtAxisNo").Text);
                reopened.Dispose();
                // A form built with a null list must still show and close.
                FrmTrackConfig empty = new FrmTrackConfig(null);
                empty.Show();
                empty.Close();
                empty.Dispose();
            });
        }

        [Fact]
        public void AxisNumbersThatAreNotNumbersRepeatOrPass63AreRefused()
        {
            FrmTrackConfig track = OpenTracks();
            TextBox axes = fx.Ui(() => In<TextBox>(track, "txtAxisNo"));
            DataGridView grid = fx.Ui(() => In<DataGridView>(track, "dgvTrackCfg"));
            fx.Ui(() =>
            {
                In<Button>(track, "btnAdd").PerformClick();
                axes.Text = "2,3";
                UiFixture.Protected(axes, "OnLostFocus", EventArgs.Empty);
            });
            // A non-number, a repeated axis and an axis past 63 are each refused with one OK box.
            foreach (string wrong in new[] { "0,x", "1,1", "0,64" })
            {
                // the box keeps the focus after a refusal: take it away while the text is right
                fx.Ui(() => { axes.Text = "2,3"; grid.Focus(); axes.Text = wrong; });
                Assert.Empty(fx.Answer(() => UiFixture.Protected(axes, "OnLostFocus", EventArgs.Empty), DialogResult.OK));
                // After a refusal the last row's bound item still holds the earlier valid text.
                Assert.Equal("2,3", fx.Ui(() => ((TrackCfgMode)grid.Rows[grid.RowCount - 1].DataBoundItem).AxisNoStr));
            }
            // Valid text is put back before closing so the close meets no refusal.
            fx.Ui(() => { axes.Text = "2,3"; track.Close(); });
        }
    }
}
