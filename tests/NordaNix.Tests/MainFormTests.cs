/*
 * Exercises the main form end to end: axis moves, jog, speed mode, homing, interpolation, soft
 * limits, following, PDO, SDO and UG reads and writes, output toggling, configuration listing and
 * bus reset. Each test finds controls by name through the shared UiFixture, clicks buttons, and
 * polls grid cells with WaitFor until their text or colour settles. The tests read axis grid
 * column 0 as position, column 2 blue as moving, column 10 as speed and column 11 as alarm text.
 * Because the form is shared across the ui collection, tests that change the axis count or a limit
 * restore it before ending.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NordaNix;
using Xunit;

namespace NordaNix.Tests
{
    [Collection("ui")]
    public class MainFormTests
    {
        readonly UiFixture fx;

        /// <summary>
        /// Runs before every test. It calls fx.Init and selects axis 0 in the combo, so the
        /// per-axis buttons below act on axis 0.
        /// </summary>
        public MainFormTests(UiFixture fx)
        {
            this.fx = fx;
            fx.Init();
            fx.Ui(() => fx.Find<ComboBox>("comboBoxAxisSel").SelectedIndex = 0);
        }

        DataGridView Axes { get { return fx.Find<DataGridView>("dataGridViewAxis"); } }

        string Pos(int axis)
        {
            // Reads an axis's position text from column 0 on the UI thread. Callers parse it with
            // double.Parse when they need to check a sign or range.
            return fx.Ui(() => (string)Axes[0, axis].Value);
        }

        bool Lit(DataGridView grid, int col, int row)
        {
            return fx.Ui(() => grid[col, row].Style.BackColor == Color.Blue);
        }

        /// <summary>
        /// An axis counts as stopped only when its moving cell is not blue and its speed cell reads
        /// exactly "0.00".
        /// </summary>
        bool Stopped(int axis)
        {
            return !Lit(Axes, 2, axis) && fx.Ui(() => (string)Axes[10, axis].Value) == "0.00";
        }

        bool At(int axis, string pos)
        {
            // Waits for both the position text and a white moving cell, so an axis merely passing
            // through pos mid-move does not satisfy it. Returns false if WaitFor times out.
            return fx.WaitFor(() => (string)Axes[0, axis].Value == pos && Axes[2, axis].Style.BackColor == Color.White);
        }

        [Fact]
        public void InitStartsTheBusAndTheTimerFillsTheGrids()
        {
            // The status label is polled rather than read once, because it shows the running text
            // only after the bus has started.
            Assert.True(fx.WaitFor(() => fx.Find<Label>("labelBusSts").Text == "运行中"));
            fx.Ui(() =>
            {
                Assert.False(fx.Find<Button>("btnInit").Enabled);
                Assert.Equal(8, fx.Find<DataGridView>("dataGridViewInput").RowCount);
                Assert.Equal("输出3", fx.Find<DataGridView>("dataGridViewOutput").Rows[3].HeaderCell.Value);
                Assert.NotNull(Axes[1, 0].Value);
                Assert.Contains("ecat.bin", fx.Find<Label>("ecat_bin").Text);
            });
        }

        [Fact]
        public void PointMovesJogSpeedStopHomeAndChangePosition()
        {
            // An absolute move to -10000 comes first. The incremental move is then expected to
            // land at 0, which is an increment of +10000 from -10000.
            fx.Click("buttonAxisAbs");
            Assert.True(At(0, "-10000.000"));
            Assert.Equal("操作成功", fx.Ui(() => fx.Find<Label>("ShowRetuenL").Text));
            fx.Click("buttonAxisInc");
            Assert.True(At(0, "0.000"));

            Button jog = fx.Ui(() => fx.Find<Button>("buttonJogN"));
            // The protected OnMouseDown and OnMouseUp handlers are invoked through
            // UiFixture.Protected because the jog lasts while the button is held, which
            // PerformClick cannot simulate.
            fx.Ui(() => UiFixture.Protected(jog, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
            Assert.True(fx.WaitFor(() => Axes[2, 0].Style.BackColor == Color.Blue));
            fx.Ui(() => UiFixture.Protected(jog, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
            Assert.True(fx.WaitFor(() => !Lit(Axes, 2, 0)));
            // A negative jog started from 0 must leave a negative position.
            Assert.True(double.Parse(Pos(0)) < 0);

            fx.Click("SpeedModeP");
            // The speed column must reach 100000.00 before the stop is tested, so the stop acts on
            // an axis at full speed.
            Assert.True(fx.WaitFor(() => (string)Axes[10, 0].Value == "100000.00"));
            fx.Click("buttonAxisStop");
            Assert.True(fx.WaitFor(() => Stopped(0)));
            string stoppedAt = Pos(0);
            // After the stop, the position must not drift during 400 ms.
            Thread.Sleep(400);
            Assert.Equal(stoppedAt, Pos(0));

            fx.Click("SpeedModeN");
            // While the axis runs in negative speed mode, a position change to 2500 is expected to
            // end the move at 2500.000.
            fx.Ui(() => fx.Find<TextBox>("textBoxChangePos").Text = "2500");
            fx.Click("button2");
            Assert.True(At(0, "2500.000"));

            fx.Click("buttonHome");
            Assert.True(At(0, "0.000"));
            // Column 5 is expected to turn blue once homing finishes.
            Assert.True(fx.WaitFor(() => Axes[5, 0].Style.BackColor == Color.Blue));
        }

        [Fact]
        public void AutoCycleRunsBetweenBothPositionsUntilStopped()
        {
            fx.Click("buttonAutoStart");
            // Three threshold crossings (below -5000, above 5000, below -5000) prove at least one
            // full back-and-forth cycle.
            Assert.True(fx.WaitFor(() => double.Parse((string)Axes[0, 0].Value) < -5000));
            Assert.True(fx.WaitFor(() => double.Parse((string)Axes[0, 0].Value) > 5000));
            Assert.True(fx.WaitFor(() => double.Parse((string)Axes[0, 0].Value) < -5000));
            fx.Click("buttonAutoStop");
            Assert.True(fx.WaitFor(() => Stopped(0)));
            string end = Pos(0);
            Thread.Sleep(600);
            Assert.Equal(end, Pos(0));
            // The stopped position is expected to be exactly one of the two endpoints, not a point
            // mid-travel.
            Assert.True(end == "-10000.000" || end == "10000.000");
        }

        [Fact]
        public void InterpolationsMoveAllTheirAxesToTheirEnds()
        {
            // Four axes are needed for the 4-axis line. The count is set back to 1 at the end
            // because later tests share the form.
            fx.Ui(() => fx.Find<NumericUpDown>("numericUpDown1").Value = 4);
            fx.Click("buttonTestCir");
            // && short-circuits here: if axis 0 never arrives, axis 1 is not awaited and the
            // assertion fails at once.
            Assert.True(At(0, "10000.000") && At(1, "10000.000"));
            fx.Click("buttonTestLine2");
            Assert.True(At(0, "-10000.000") && At(1, "-10000.000"));
            fx.Click("buttonTestCir");
            Assert.True(At(1, "10000.000"));
            fx.Click("buttonTestLine3");
            Assert.True(At(0, "-10000.000") && At(1, "-10000.000") && At(2, "-10000.000"));
            fx.Click("buttonTestLine4");
            Assert.True(At(3, "-10000.000"));
            Assert.Equal("操作成功", fx.Ui(() => fx.Find<Label>("ShowRetuenL").Text));
            fx.Ui(() => fx.Find<NumericUpDown>("numericUpDown1").Value = 1);
        }

        [Fact]
        public void AxisCountSetsTheGridAndTheAxisParameterWindow()
        {
            fx.Ui(() => fx.Find<NumericUpDown>("numericUpDown1").Value = 3);
            Assert.True(fx.WaitFor(() => Axes.RowCount == 3));
            fx.Click("buttonAxisPara");
            DataGridView para = fx.Ui(() => (DataGridView)Application.OpenForms["AxisSetting"].Controls["dataGridViewPara"]);
            Assert.Equal(3, fx.Ui(() => para.RowCount));
            // Column 0 of the parameter grid holds the zero-based axis number, so row 2 must hold
            // the int 2. A value of another numeric type would not be equal.
            Assert.Equal(2, fx.Ui(() => para[0, 2].Value));
            fx.Ui(() => Application.OpenForms["AxisSetting"].Close());
            fx.Ui(() => fx.Find<NumericUpDown>("numericUpDown1").Value = 1);
        }

        [Fact]
        public void ProbeLatchShowsInTheAxisParameterWindow()
        {
            fx.Click("buttonAxisAbs");
            Assert.True(At(0, "-10000.000"));
            fx.Click("buttonAxisProbe");
            fx.Click("buttonAxisPara");
            DataGridView para = fx.Ui(() => (DataGridView)Application.OpenForms["AxisSetting"].Controls["dataGridViewPara"]);
            // Column 6 of the parameter grid is expected to show the latched probe position, which
            // equals the -10000 the axis moved to.
            Assert.True(fx.WaitFor(() => (int)para[6, 0].Value == -10000));
            fx.Ui(() => Application.OpenForms["AxisSetting"].Close());
        }

        [Fact]
        public void SoftLimitStopsTheMoveUntilTheAlarmIsCleared()
        {
            fx.Click("buttonAxisPara");
            DataGridView para = fx.Ui(() => (DataGridView)Application.OpenForms["AxisSetting"].Controls["dataGridViewPara"]);
            // Sets column 13 of axis 0's parameter row to 5000. The positive speed move below is
            // expected to stop there and raise the soft-limit alarm in columns 11 and 9.
            fx.Ui(() => para[13, 0].Value = 5000.0);
            fx.Ui(() => Application.OpenForms["AxisSetting"].Close());
            fx.Click("SpeedModeP");
            Assert.True(At(0, "5000.000"));
            Assert.True(fx.WaitFor(() => (string)Axes[11, 0].Value == "触发软正限位" && Axes[9, 0].Style.BackColor == Color.Blue));
            fx.Click("buttonRstWarn");
            Assert.True(fx.WaitFor(() => (string)Axes[11, 0].Value == "" && Axes[9, 0].Style.BackColor == Color.White));
            // Raises the limit back to 134217728 through the same grid reference, then homes the
            // axis, so later tests can move freely.
            fx.Ui(() => para[13, 0].Value = 134217728.0);
            fx.Click("buttonHome");
            Assert.True(At(0, "0.000"));
        }

        [Fact]
        public void FollowTracksTheUgWordTimesTheRatio()
        {
            // The UG word is set to U index 1, G index 10 with length index 1, value 500. The
            // follow source is set to that same word with a ratio of 3/2.
            fx.Ui(() =>
            {
                fx.Find<NumericUpDown>("numericUpDownUindex").Value = 1;
                fx.Find<NumericUpDown>("numericUpDownGindex").Value = 10;
                fx.Find<ComboBox>("comboBoxUGLen").SelectedIndex = 1;
                fx.Find<NumericUpDown>("numericUpDownUGWRvalue").Value = 500;
                fx.Find<NumericUpDown>("numericUpDownFollowU").Value = 1;
                fx.Find<NumericUpDown>("numericUpDownFollowG").Value = 10;
                fx.Find<NumericUpDown>("numericUpDownFollowMul").Value = 3;
                fx.Find<NumericUpDown>("numericUpDownFollowDiv").Value = 2;
            });
            fx.Click("buttonUGWrite");
            fx.Click("buttonFollowStart");
            // 500 × 3 / 2 = 750. After writing -200 below, the axis follows to -200 × 3 / 2 =
            // -300.
            Assert.True(fx.WaitFor(() => (string)Axes[0, 0].Value == "750.000"));
            fx.Ui(() => fx.Find<NumericUpDown>("numericUpDownUGWRvalue").Value = -200);
            fx.Click("buttonUGWrite");
            Assert.True(fx.WaitFor(() => (string)Axes[0, 0].Value == "-300.000"));
            fx.Click("buttonAxisStop");
            fx.Click("buttonHome");
            Assert.True(At(0, "0.000"));
        }

        [Fact]
        public void DoubleClickingAnOutputBitTogglesIt()
        {
            DataGridView outputs = fx.Find<DataGridView>("dataGridViewOutput");
            fx.Ui(() =>
            {
                // Sets CurrentCell to the same cell that the event args name before the
                // double-click handler is raised.
                outputs.CurrentCell = outputs[3, 1];
                UiFixture.Protected(outputs, "OnCellDoubleClick", new DataGridViewCellEventArgs(3, 1));
            });
            Assert.True(fx.WaitFor(() => outputs[3, 1].Style.BackColor == Color.Blue));
            // Column 2 of the same row must stay unlit, which shows that only the clicked column's
            // bit toggled.
            Assert.False(Lit(outputs, 2, 1));
            fx.Ui(() => UiFixture.Protected(outputs, "OnCellDoubleClick", new DataGridViewCellEventArgs(3, 1)));
            Assert.True(fx.WaitFor(() => outputs[3, 1].Style.BackColor == Color.White));
        }

        /// <summary>
        /// Writes v with the chosen length index, overwrites the box with 7, then reads back. A
        /// read that does nothing leaves 7, and the caller's assertion fails.
        /// </summary>
        void WriteThenRead(string len, string value, string write, string read, int bits, decimal v)
        {
            NumericUpDown box = fx.Find<NumericUpDown>(value);
            fx.Ui(() =>
            {
                fx.Find<ComboBox>(len).SelectedIndex = bits;
                box.Value = v;
            });
            fx.Click(write);
            fx.Ui(() => box.Value = 7);
            fx.Click(read);
        }

        [Fact]
        public void PdoSdoAndUgValuesReadBackAsWritten()
        {
            fx.Ui(() => { fx.Find<NumericUpDown>("numericUpDownPdoNo").Value = 2; fx.Find<NumericUpDown>("numericUpDownPdoG").Value = 6; });
            // With length index 2, the value -123456, which needs more than 16 bits, must come
            // back unchanged.
            WriteThenRead("comboBoxPdoLen", "numericUpDownPdoValue", "buttonPdoWrite", "buttonPdoRead", 2, -123456);
            Assert.Equal(-123456, fx.Ui(() => fx.Find<NumericUpDown>("numericUpDownPdoValue").Value));

            fx.Ui(() => { fx.Find<NumericUpDown>("numericUpDownSdoNo").Value = 1; fx.Find<NumericUpDown>("numericUpDownSdoMain").Value = 0x6060; fx.Find<NumericUpDown>("numericUpDownSdoSub").Value = 1; });
            WriteThenRead("comboBoxSdo", "numericUpDownSdoValue", "buttonSdoWrite", "buttonSdoRead", 1, 0x1234);
            // The SDO read is polled because the box is updated only after the read completes. The
            // object is 0x6060 subindex 1, with length index 1.
            Assert.True(fx.WaitFor(() => fx.Find<NumericUpDown>("numericUpDownSdoValue").Value == 0x1234));

            fx.Ui(() => { fx.Find<NumericUpDown>("numericUpDownUindex").Value = 3; fx.Find<NumericUpDown>("numericUpDownGindex").Value = 40; });
            WriteThenRead("comboBoxUGLen", "numericUpDownUGWRvalue", "buttonUGWrite", "buttonUGRead", 2, 99999);
            Assert.Equal(99999, fx.Ui(() => fx.Find<NumericUpDown>("numericUpDownUGWRvalue").Value));
        }

        [Fact]
        public void EightBitValuesLoseTheirSignSixteenBitValuesKeepIt()
        {
            // With length index 0, -1 reads back as 255, the unsigned low byte. With length index
            // 1 it reads back as -1, a signed 16-bit value.
            WriteThenRead("comboBoxPdoLen", "numericUpDownPdoValue", "buttonPdoWrite", "buttonPdoRead", 0, -1);
            Assert.Equal(255, fx.Ui(() => fx.Find<NumericUpDown>("numericUpDownPdoValue").Value));
            WriteThenRead("comboBoxPdoLen", "numericUpDownPdoValue", "buttonPdoWrite", "buttonPdoRead", 1, -1);
            Assert.Equal(-1, fx.Ui(() => fx.Find<NumericUpDown>("numericUpDownPdoValue").Value));
            // 0x1FF keeps only its low byte 0xFF, which is 255. 0x18000 keeps its low 16 bits
            // 0x8000, which is -32768 when signed.
            WriteThenRead("comboBoxUGLen", "numericUpDownUGWRvalue", "buttonUGWrite", "buttonUGRead", 0, 0x1FF);
            Assert.Equal(255, fx.Ui(() => fx.Find<NumericUpDown>("numericUpDownUGWRvalue").Value));
            WriteThenRead("comboBoxUGLen", "numericUpDownUGWRvalue", "buttonUGWrite", "buttonUGRead", 1, 0x18000);
            Assert.Equal(-32768, fx.Ui(() => fx.Find<NumericUpDown>("numericUpDownUGWRvalue").Value));
        }

        [Fact]
        public void WordAndBitElementsConvertIntAndFloat()
        {
            TextBox value = fx.Find<TextBox>("numericUpDown_Value1");
            // Type 0 must round-trip 1234, type 1 must round-trip -70000 (more than 16 bits), and
            // type 2 must round-trip 3.5. Each case writes index 5 of element kind 3 and reads it
            // back into the cleared text box.
            foreach (var c in new[] { Tuple.Create(0, "1234"), Tuple.Create(1, "-70000"), Tuple.Create(2, "3.5") })
            {
                fx.Ui(() =>
                {
                    fx.Find<ComboBox>("comboBoxElem1").SelectedIndex = 3;
                    fx.Find<NumericUpDown>("numericUpDown_INDEX").Value = 5;
                    fx.Find<ComboBox>("comboBoxType").SelectedIndex = c.Item1;
                    value.Text = c.Item2;
                });
                fx.Click("buttonaElem_W1");
                fx.Ui(() => value.Text = "");
                fx.Click("buttonaElem_R1");
                Assert.Equal(c.Item2, fx.Ui(() => value.Text));
            }
            NumericUpDown bit = fx.Find<NumericUpDown>("numericUpDown_Value2");
            // Element kind 2 at index 7 is written as 1, the box is cleared to 0, and the read
            // must bring back 1.
            fx.Ui(() => { fx.Find<ComboBox>("comboBoxElem2").SelectedIndex = 2; fx.Find<NumericUpDown>("numericUpDown_INDEX2").Value = 7; bit.Value = 1; });
            fx.Click("buttonaElem_W2");
            fx.Ui(() => bit.Value = 0);
            fx.Click("buttonaElem_R2");
            Assert.Equal(1, fx.Ui(() => bit.Value));
        }

        [Fact]
        public void SystemConfigurationListsTheControllerWithoutLicence()
        {
            fx.Click("Get_config_btr");
            string[] lines = fx.Ui(() => fx.Find<ListBox>("sysConfig").Items.Cast<object>().Select(o => o.ToString()).ToArray());
            // The list must report 128 bus axes while the motion licence line shows zero.
            Assert.Contains("总线轴数量(包含不启用轴):128", lines);
            Assert.Contains("加密狗运动控制授权:基础运动0-0", lines);
            // A double-click on the list is expected to clear every item.
            fx.Ui(() => UiFixture.Protected(fx.Find<ListBox>("sysConfig"), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)));
            Assert.Equal(0, fx.Ui(() => fx.Find<ListBox>("sysConfig").Items.Count));
        }

        [Fact]
        public void BusMessageNamesKnownCodesByTypeAndEscCodesBySecondCode()
        {
            // err_al_time1 packs the year in bits 0–15, the month in bits 16–23 and the day in
            // bits 24–31. err_al_time2 packs the hour in bits 0–7 and the minute in bits 8–15. The
            // application error type 10 has zero times and so prints a zero date. The bus error
            // type 1 is named by its second code, and 999 is unknown.
            EcatSts sts = new EcatSts { Running = 1, err_app_ty = 10, err_al_ty = 1, err_al_code2 = 999, err_al_time1 = 2026 | (12 << 16) | (18 << 24), err_al_time2 = 8 | (30 << 8) };
            Assert.Equal("运行中 从站数量不匹配,10_0_0,0/0/0 0:0:0 未知错误,1_0_999,2026/12/18 8:30:0", EcatMsg.ParseMsg(sts));
        }

        [Fact]
        public void BusResetAndClearKeepTheBusRunning()
        {
            // Clears, then resets the bus. The print list must log "Bus reset", and the status
            // label must return to its running text.
            fx.Click("buttonClearBus");
            fx.Click("buttonRstBus");
            Assert.True(fx.WaitFor(() => fx.Find<ListBox>("listBoxPrint").Items.Cast<object>().Any(o => o.ToString().Contains("Bus reset"))));
            Assert.True(fx.WaitFor(() => fx.Find<Label>("labelBusSts").Text == "运行中"));
        }
    }
}
