/*
 * Button, grid and checkbox handlers of UMainForm drive a motion and bus library through YKCAT
 * calls: axis moves, jogs, homing, probes, interpolation, PDO, SDO and UG transfers, and element
 * variables. btnInit_Click loads the library and bus configuration and then sets isInit, and
 * handlers that call CheckTips refuse to act until then. Per-axis settings live in mUserSys, which
 * is loaded from and saved to an XML file, and most handlers take their axis from comboBoxAxisSel.
 * Background threads poll probe, SDO and auto-cycle results. ExitCmd saves the configuration, ends
 * the tracked threads and exits the library, in that order.
 */
using System;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Management;

namespace NordaNix
{
    /// <summary>
    /// 控件类
    /// </summary>
    public partial class UMainForm : System.Windows.Forms.UserControl
    {
        #region 公用
        /// <summary>
        /// 显示出错信息
        /// </summary>
        void ShowReturn(RetCode ret)
        {
            // The text comes from the library's GetRetText. Only RET_OK shows green; every other
            // code shows red.
            ShowRetuenL.Text = YKCAT.GetRetText(ret);
            if (ret == RetCode.RET_OK)
                ShowRetuenL.ForeColor = Color.Green;
            else
                ShowRetuenL.ForeColor = Color.Red;
        }

        #region Testbutton

        /// <summary>
        /// 轴绝对运动
        /// </summary>
        private void buttonAxisAbs_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;

            uint num = 0;
            int speed = 0;
            Int32 pos = 0;

            // The combo box index is both the axis number sent to the library and the index into
            // mUserSys.axis.
            num = (uint)comboBoxAxisSel.SelectedIndex;
            speed = mUserSys.axis[num].RunSpeed;
            pos = mUserSys.axis[num].AbsValue1;

            // InitAxis runs on the axis before the move, as in the other motion handlers.
            InitAxis(num);

            // Moves to the stored AbsValue1 at the stored RunSpeed. The result code is shown but
            // not acted on.
            RetCode ret = YKCAT.YK_AxisMovAbs(num, pos, speed);
            ShowReturn(ret);
        }

        /// <summary>
        /// 运动点位
        /// </summary>
        private void buttonJogP_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;

            uint num = 0;
            int speed = 0;
            num = (uint)comboBoxAxisSel.SelectedIndex;
            speed = mUserSys.axis[num].RunSpeed;
            InitAxis(num);

            // The increment is the constant 0x10000000 divided by the axis PlsEquiv, so it shrinks
            // as PlsEquiv grows. ButtonJogP_MouseUp stops the same axis index.
            double pos = 0x10000000 / mUserSys.axis[num].PlsEquiv;
            RetCode ret = YKCAT.YK_AxisMovInc(num, pos, speed);
            ShowReturn(ret);
        }

        private void ButtonJogP_MouseUp(object sender, MouseEventArgs e)
        {
            //释放停止
            if (CheckTips() == false)
                return;
            // The stop result is discarded, so releasing the button shows nothing in ShowRetuenL.
            RetCode ret = YKCAT.YK_AxisStop((uint)comboBoxAxisSel.SelectedIndex);

        }

        /// <summary>
        /// 运动点位
        /// </summary>
        private void buttonJogN_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;

            uint num = 0;
            int speed = 0;
            num = (uint)comboBoxAxisSel.SelectedIndex;
            speed = mUserSys.axis[num].RunSpeed;
            InitAxis(num);
            // This is the same distance as the positive jog. The call below negates it to move in
            // the negative direction.
            double pos = 0x10000000 / mUserSys.axis[num].PlsEquiv;

            RetCode ret = YKCAT.YK_AxisMovInc(num, 
                1.0 * pos * -1, speed);
            ShowReturn(ret);
        }

        private void buttonJogN_MouseUp(object sender, MouseEventArgs e)
        {
            //释放停止
            if (CheckTips() == false)
                return;

            // The stop result is discarded, as for the positive jog.
            RetCode ret = YKCAT.YK_AxisStop((uint)comboBoxAxisSel.SelectedIndex);
        }

        /// <summary>
        /// 双击IO取反
        /// </summary>
        private void dataGridViewOutput_CellDoubleClick(object sender, 
            DataGridViewCellEventArgs e)
        {
            if (CheckTips() == false)
                return;

            DataGridViewCell cell = 
                dataGridViewOutput.CurrentCell;
            if (cell == null)
                return;
            // The grid row selects the output byte and the column selects the bit within it.
            int row = cell.RowIndex;
            int col = cell.ColumnIndex;

            byte result = 0;

            // The current byte is read first so that only the clicked bit is inverted. For
            // example, byte 0x05 with column 2 tests bit 0x04, finds it set, and writes that bit
            // false.
            RetCode ret = YKCAT.YK_DoGetByte((uint)row, out result);
            bool bActive;
            if ((result & (1 << col)) == 0)
                bActive = false;
            else
                bActive = true;
            if (bActive == true)
                ret = YKCAT.YK_DoSetBit((uint)row, (uint)col, false);
            else
                ret = YKCAT.YK_DoSetBit((uint)row, (uint)col, true);
        }

        /// <summary>
        /// 停止运动
        /// </summary>
        private void buttonAxisStop_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;

            int num = 0;
            // This handler parses the axis number from the combo box text instead of using
            // SelectedIndex. Text that is not numeric makes the click do nothing.
            if (int.TryParse(comboBoxAxisSel.Text, out num) == false)
                return;
            RetCode ret = YKCAT.YK_AxisStop((uint)num);
            ShowReturn(ret);
        }

        /// <summary>
        /// 伺服上电
        /// </summary>
        private void buttonMotoOn_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;

            uint num = 0;
            // The axis again comes from parsing the combo box text. Unparsable text returns
            // without a message.
            if (!uint.TryParse(comboBoxAxisSel.Text, out num))
                return;
            RetCode ret = YKCAT.YK_AxisPowerOn(num);
            ShowReturn(ret);
        }

        /// <summary>
        /// 伺服断电
        /// </summary>
        private void buttonMotoOff_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;

            // The axis is parsed from the text, as in the power-on handler.
            uint num = 0;
            if (!uint.TryParse(comboBoxAxisSel.Text, out num))
                return;

            RetCode ret = YKCAT.YK_AxisPowerOff(num);
            ShowReturn(ret);

        }

        /// <summary>
        /// 线程读取运行结果
        /// </summary>
        public void ReadProbe(object axis)
        {
            // Runs on the background thread started by buttonAxisProbe_Click, which passes the
            // axis number as a boxed uint.
            double pos = 0;
            int lastTime = Environment.TickCount;
            RetCode ret;
            while (true)
            {
                // Polls the probe status every 50 ms. On RET_OK the latched position is truncated
                // to int and stored in ProbePos.
                ret = YKCAT.YK_AxisProbeStatus((uint)axis, ref pos);
                if (ret == RetCode.RET_OK)
                {
                    mUserSys.axis[(uint)axis].ProbePos = (int)pos;
                    mUserSys.axis[(uint)axis].probeActive = 0;
                    break;
                }
                System.Threading.Thread.Sleep(50);
                // After 10000 ms of TickCount with no latch, the loop gives up. Either way
                // probeActive returns to 0, so a new probe can be started, and the probe is then
                // stopped.
                if (Environment.TickCount - lastTime > 10000)
                {
                    mUserSys.axis[(uint)axis].probeActive = 0;
                    break;
                }
            }
            //关闭探针
            ret = YKCAT.YK_AxisProbeStop((uint)axis);
        }

        /// <summary>
        /// 锁存
        /// </summary>
        private void buttonAxisProbe_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;
            uint num = 0;
            if (!uint.TryParse(comboBoxAxisSel.Text, out num))
                return;
            // probeActive is the per-axis guard. While a polling thread runs for this axis, a
            // second start is refused with a message.
            if (mUserSys.axis[num].probeActive > 0)
            {
                MessageBox.Show("探针正在检测中");
            }
            else
            {
                // The probe source and edge are fixed here to MotoZ and UpEdge. Polling starts
                // without checking the start result.
                RetCode ret = YKCAT.YK_AxisProbeStart
                (num, YKCAT.ProbeSelect.MotoZ, YKCAT.ProbeEdge.UpEdge);
                mUserSys.axis[num].probeActive = 1;
                //启动线程读取运动状态
                hReadResultProThread = new Thread(ReadProbe);
                hReadResultProThread.IsBackground = true;
                hReadResultProThread.Start(num);
            }
        }

        /// <summary>
        /// 清除总线错误
        /// </summary>
        private void buttonClearBus_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;
            // The result is discarded, so nothing signals whether the bus warning cleared.
            RetCode ret = YKCAT.YK_BusClearWarn();
        }

        /// <summary>
        /// 总线复位
        /// </summary>
        private void buttonRstBus_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;
            RetCode ret = YKCAT.YK_BusReset();
            // Only a successful reset runs the parameterless InitAxis, the same call btnInit_Click
            // makes after loading.
            if (ret == RetCode.RET_OK)
                InitAxis();

        }
        #endregion

        /// <summary>
        /// 说明检测控件库是否加载
        /// </summary>
        bool CheckTips()
        {
            // isInit becomes true only at the end of a successful btnInit_Click, so every handler
            // that calls this is blocked until then.
            bool bRet = true;
            if (isInit == false)
            {
                MessageBox.Show("未初始化函数库,请初始化函数库");
                bRet = false;
            }
            return bRet;
        }
        #endregion
        #region PDO
        private void checkBoxPdoHex_CheckedChanged(object sender, EventArgs e)
        {
            //NumericUpDown单元不能直接显示出16进制
            //通过Hexadecimal来控制
            numericUpDownPdoValue.Hexadecimal =
                checkBoxPdoHex.Checked;
        }
        /// <summary>
        /// PDO读取
        /// </summary>
        private void buttonPdoRead_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;

            // Both indices come straight from the numeric inputs. Two words are always read,
            // whatever length is selected.
            uint num = (uint)numericUpDownPdoNo.Value;
            uint index = (uint)numericUpDownPdoG.Value;
            ushort[] values = new ushort[2];
            RetCode ret = YKCAT.YK_PdoRead(num, index, values, 2);
            int val = 0;
            // Length index 0 keeps only the low byte, so 0x12FF becomes 255 and the result is
            // never negative.
            if (comboBoxPdoLen.SelectedIndex == 0)
            {
                values[0] &= 0x00ff;
                val = (Int16)values[0];
            }
            else if (1 == comboBoxPdoLen.SelectedIndex)
            {
                // Index 1 reinterprets the word as signed, so 0xFFFF becomes -1.
                val = (Int16)values[0];
            }
            else
            {
                // Any other index joins the two words with the second one high. For example,
                // {0x5678, 0x1234} gives 0x12345678, and a set top bit in the second word gives a
                // negative int.
                val = values[1];
                val = val << 16;
                val |= values[0];
            }
            numericUpDownPdoValue.Value = val;

        }
        /// <summary>
        /// PDO写入
        /// </summary>
        private void buttonPdoWrite_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;
            uint num = (uint)numericUpDownPdoNo.Value;
            uint index = (uint)numericUpDownPdoG.Value;
            uint len = 0;

            ushort[] values = new ushort[2];
            // The decimal value is cast to int and then to uint, so negative entries keep their
            // two's-complement bits; -1 becomes 0xFFFFFFFF.
            int val = (int)numericUpDownPdoValue.Value;
            // For length index 0 only the low byte goes out, in one word, so 0x1234 is written as
            // 0x34.
            if (comboBoxPdoLen.SelectedIndex == 0)
            {
                uint realval = (uint)val;
                values[0] = (ushort)(realval & 0x00ff);
                len = 1;
            }
            else if (1 == comboBoxPdoLen.SelectedIndex)
            {
                // Length index 1 sends the low 16 bits in one word.
                uint realval = (uint)val;
                values[0] = (ushort)(realval &0xffff);
                len = 1;
            }
            else
            {
                // Otherwise the low word goes first and the high word second, mirroring the read
                // handler.
                uint realVal = (uint)val;
                values[0] = (ushort)(realVal & 0xFFFF);
                values[1] = (ushort)((realVal >> 16) & 0xffff);
                len = 2;
            }
            // len counts 16-bit words here, unlike the SDO calls, which pass bit widths. The
            // result is discarded.
            RetCode ret = YKCAT.YK_PdoWrite(num, index, values, len);

        }
        #endregion

        #region UG
        private void checkBoxUGHEX_CheckedChanged(object sender, EventArgs e)
        {
            numericUpDownUGWRvalue.Hexadecimal =
               checkBoxUGHEX.Checked;
        }

        /// <summary>
        /// Reads a UG address into the value box with the same three length rules as the PDO read:
        /// low byte, signed word, or two words with the second one high.
        /// </summary>
        private void buttonUGRead_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;
            uint uIndex = (uint)numericUpDownUindex.Value;
            uint gIndex = (uint)numericUpDownGindex.Value;
            ushort[] vals = new ushort[2];
            RetCode ret = YKCAT.YK_ElemReadUG(uIndex, gIndex, vals, 2);
            int val = 0;
            if (comboBoxUGLen.SelectedIndex == 0)
            {
                vals[0] &= 0x00ff;
                val = (Int16)vals[0];
            }
            else if (1 == comboBoxUGLen.SelectedIndex)
            {
                val = (Int16)vals[0];
            }
            else
            {
                val = vals[1];
                val = val << 16;
                val |= vals[0];
            }
            numericUpDownUGWRvalue.Value = val;

        }

        /// <summary>
        /// Packs the value box into one or two words exactly as the PDO write does, then writes
        /// them to the UG address given by the two indices.
        /// </summary>
        private void buttonUGWrite_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;
            uint uIndex = (uint)numericUpDownUindex.Value;
            uint gIndex = (uint)numericUpDownGindex.Value;
            uint len = 0;
            ushort[] vals = new ushort[2];
            int val = (int)numericUpDownUGWRvalue.Value;
            if (comboBoxUGLen.SelectedIndex == 0)
            {
                uint realVal = (uint)val;
                vals[0] = (ushort)(realVal & 0x00ff);
                len = 1;
            }
            else if (1 == comboBoxUGLen.SelectedIndex)
            {
                uint realVal = (uint)val;
                vals[0] = (ushort)(realVal &0xffff );
                len = 1;
            }
            else
            {
                uint realVal = (uint)val;
                vals[0] = (ushort)(realVal & 0xffff);
                vals[1] = (ushort)((realVal >> 16) &0xffff);
                len = 2;
            }
            RetCode ret = YKCAT.YK_ElemWriteUG(uIndex, gIndex, vals, len);
        }
        #endregion

        #region SDO

        /// <summary>
        /// 文本框设置SDO
        /// </summary>
        public void SetSdoInfo(int val)
        {
            // ReadSdo calls this from a background thread. When the control needs marshalling, the
            // update is posted to the UI thread through BeginInvoke and setsdolab, without waiting
            // for it to run.
            if (numericUpDownSdoValue.InvokeRequired)
            {
                SdeletSdoInfo d = new SdeletSdoInfo(setsdolab);
                this.BeginInvoke(d, new object[] { val });
            }
            else
            {
                numericUpDownSdoValue.Value = val;
            }
        }
        /// <summary>
        /// This is the target of the posted delegate. It runs on the UI thread and sets the value
        /// directly.
        /// </summary>
        public void setsdolab(int val)
        {
            numericUpDownSdoValue.Value = val;
        }

        private void checkBoxSdoHex_CheckedChanged(object sender, EventArgs e)
        {
            numericUpDownSdoValue.Hexadecimal =
                checkBoxSdoHex.Checked;
        }

        /// <summary>
        /// 线程读取SDO结果
        /// </summary>
        public void ReadSdo(object sdoIndex)
        {
            // sdoIndex is the request handle that YK_SdoRead returned to buttonSdoRead_Click.
            int val = 0;
            int i = 0;
            while (true)
            {
                // Polls every 10 ms, and i counts only failed polls. The loop gives up after 101
                // attempts, about one second of sleeping, and leaves the value box unchanged.
                RetCode ret = YKCAT.YK_SdoGetStatus((uint)sdoIndex, ref val);
                if (ret == RetCode.RET_OK)
                {
                    SetSdoInfo(val);
                    break;
                }
                System.Threading.Thread.Sleep(10);
                i++;
                if (i > 100)
                    break;
            }

        }
        private void buttonSdoRead_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;
            uint no = (uint)numericUpDownSdoNo.Value;
            uint main = (uint)numericUpDownSdoMain.Value;
            uint sub = (uint)numericUpDownSdoSub.Value;
            uint byCount = 0;
            // Widths are given in bits: index 0 means 8, index 1 means 16 and anything else means
            // 32.
            if (comboBoxSdo.SelectedIndex == 0)
                byCount = 8;
            else if ( 1 == comboBoxSdo.SelectedIndex)
                byCount = 16;
            else
                byCount = 32;
            uint sdoIndex = 0;
            // The read returns only a handle in sdoIndex. A background thread then polls for the
            // value, away from the UI thread.
            RetCode ret = YKCAT.YK_SdoRead(no, main, sub, byCount, ref sdoIndex);
            // hReadSdoThread holds only the last SDO thread, for ExitCmd to end.
            hReadSdoThread = new Thread(ReadSdo);
            hReadSdoThread.IsBackground = true;
            hReadSdoThread.Start(sdoIndex);

        }


        private void buttonSdoWrite_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;
            uint no = (uint)numericUpDownSdoNo.Value;
            uint main = (uint)numericUpDownSdoMain.Value;
            uint sub = (uint)numericUpDownSdoSub.Value;
            ushort[] pData = new ushort[2];
            uint len = 0;
            int val = (int)numericUpDownSdoValue.Value;
            // The signed entry is reinterpreted as uint, so -1 becomes 0xFFFFFFFF. realVal is the
            // value the write call receives.
            uint realVal = (uint)val;
            // The branches set len to the bit width: 8, 16 or 32.
            if (comboBoxSdo.SelectedIndex == 0)
            {
                pData[0] = (ushort)(realVal & 0x00ff);
                len = 8;
            }
            else if (1 == comboBoxSdo.SelectedIndex)
            {
                pData[0] = (ushort)(realVal & 0xffff);
                len = 16;
            }
            else
            {
                len = 32;
            }
            uint sdoIndex = 0;
            // The write also yields a handle in sdoIndex. Nothing polls it here, and the result
            // code is discarded.
            RetCode ret = YKCAT.YK_SdoWrite(no, main, sub, len, realVal, ref sdoIndex);
        }
        #endregion

        #region 辅助函数
        public void ExitCmd()
        {
            // Saving comes first, so the configuration is written even if a later step throws.
            SaveConfig();

            // Each tracked polling thread is aborted and joined before YK_AppExit, so neither is
            // still calling the library when it exits.
            if (hReadResultProThread != null)
            {
                hReadResultProThread.Abort();
                hReadResultProThread.Join();
            }
            if (hReadSdoThread != null)
            {
                hReadSdoThread.Abort();
                hReadSdoThread.Join();
            }
            RetCode ret = YKCAT.YK_AppExit();
        }

        private void SaveConfig()
        {
            try
            {
                // Serialises the whole mUserSys as UTF-8 XML to mXmlPath. Any failure is reported
                // in a warning box and otherwise ignored.
                XMLHelper.XmlSerializeToFile(mUserSys, mXmlPath, System.Text.Encoding.UTF8);
            }
            catch (Exception)
            {
                MessageBox.Show("保存配置时失败", "系统提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
          
        }
        private void LoadConfig()
        {
            try
            {
                // A missing file gives default settings with a fresh CheckVo.
                if (!FileExist(mXmlPath))
                {
                    mUserSys = new UserSys();
                    mUserSys.CheckVo = new check.CheckVo();
                }
                else
                {
                    mUserSys = XMLHelper.XmlDeserializeFromFile<UserSys>(mXmlPath, System.Text.Encoding.UTF8);
                    // A null result from deserialisation, or a file without CheckVo, is patched so
                    // that both mUserSys and its CheckVo end up non-null.
                    if (mUserSys == null)
                    {
                        mUserSys = new UserSys();
                    }
                    if (mUserSys.CheckVo == null)
                    {
                        mUserSys.CheckVo = new check.CheckVo();
                    }
                }
                // AxisChanged is subscribed on every path, including the fallback in the catch
                // block.
                mUserSys.AxisChanged += MUserSys_AxisChanged;
            }
            catch (System.Exception)
            {
                // Any exception while loading, such as one from deserialisation, falls back to
                // defaults after a warning.
                MessageBox.Show("加载配置时失败", "系统提示",
                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mUserSys = new UserSys();
                mUserSys.CheckVo = new check.CheckVo();
                mUserSys.AxisChanged += MUserSys_AxisChanged;
            }
        }

        private void MUserSys_AxisChanged(UserSys sys)
        {
            // Forwards each AxisChanged event from UserSys to UpdatemParaSource.
            UpdatemParaSource();
        }
        #endregion

        #region  初始化
        /// <summary>
        /// 等待电机运动停止
        /// </summary>
        void getAxisStatusWait(uint axis)
        {
            // Busy-waits on the calling thread while bit 0 of the axis status is set, re-reading
            // every 10 ms. AxisAuto uses this to wait for each move. There is no timeout, so it
            // returns only when that bit clears.
            uint status = 0;
            RetCode ret = YKCAT.YK_AxisGetStatus(axis, out status);
            while ((status & 0x01) == 1)
            {
                ret = YKCAT.YK_AxisGetStatus(axis, out status);
                System.Threading.Thread.Sleep(10);
            }

        }

        /// <summary>
        /// 判断系统是32位还是64为系统 
        /// </summary>
        public static bool Is64BitOS()
        {
            bool result = false;
            try
            {
                // Queries WMI on the local machine for Win32_Processor.AddressWidth.
                ConnectionOptions oConn = new ConnectionOptions();
                ManagementScope oMs = new ManagementScope("\\\\localhost", oConn);
                //获取cpu信息的WMI查询语句
                ObjectQuery oQuery = new ObjectQuery("select AddressWidth from Win32_Processor");
                ManagementObjectSearcher oSearcher = new ManagementObjectSearcher(oMs, oQuery);
                ManagementObjectCollection oReturnCollection = oSearcher.Get();
                string addressWidth = string.Empty;
                //循环进行cpu信息的读取
                foreach (ManagementObject oReturn in oReturnCollection)
                {
                    addressWidth = oReturn["AddressWidth"].ToString();//获取cpu的地址宽度 
                }
                // With several processors, the last one read decides. "64" gives true; any other
                // value, no result or any exception gives false.
                if (!string.IsNullOrEmpty(addressWidth))
                {
                    result = addressWidth.Equals("64"); //判断是否为“64”
                }
            }
            catch (Exception) { }

            return result;
        }

        private void btnInit_Click(object sender, EventArgs e)
        {
            // The library type is parsed from the name of the selected combo box item. If parsing
            // fails, lType stays at its default value.
            string val = cbxLibtype.SelectedItem.ToString();
            LibType lType;
            Enum.TryParse(val, out lType);
            RetCode ret;
            int isx64 = 0;
            // The WMI check becomes 1 or 0 for the loader.
            if (Is64BitOS())
            {
                isx64 = 1;
            }

            //加载启动

            string soPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // config.txt is looked up in the application base directory.
            string configBus = System.IO.Path.Combine(soPath, "config.txt");
            ret = YKCAT.YK_LibLoad(lType, configBus, isx64);
            // On failure the error text goes to labelBusSts and isInit stays false, so CheckTips
            // keeps blocking the other handlers. The button also stays enabled for another try.
            if (ret != RetCode.RET_OK)
            {
                labelBusSts.Text = "加载出错:" + YKCAT.GetRetText(ret);
                return;
            }
            #region 总线配置文件


            // The same variable is reused for the bus configuration file. Both paths are shown in
            // labels before the files are loaded.
            configBus = System.IO.Path.Combine(soPath, "ecat.bin");
            string ext_bus = System.IO.Path.Combine(soPath, "ext_data.bin");
            ecat_bin.Text = "总线配置文件目录：" + configBus;
            ext_data_din.Text = "脉冲卡配置文件目录：" + ext_bus;
            ret = YKCAT.YK_BusConfig2(configBus, ext_bus);
            if (ret != RetCode.RET_OK)
            {
                labelBusSts.Text = "加载出错:" + YKCAT.GetRetText(ret);
                return;
            }
            #endregion
            #region 伺服初始化

            InitAxis();
            #endregion
            #region IO
            DIOSetGrid();

            #endregion

            #region 齿轮比
            // Each axis gets its stored PlsEquiv, and the per-axis results are not checked.
            for (uint i = 0; i < mUserSys.axis.Length; i++)
            {
                ret = YKCAT.YK_AxisSetEquiv(i,
                    mUserSys.axis[i].PlsEquiv);
            }
            #endregion


            #region 启动结束


            // isInit, the monitor timer and the disabled button are set only after every step
            // above has run, so this button cannot start initialisation twice.
            ret = YKCAT.YK_BusEnaExit(1);
            isInit = true;
            timerMonitor.Enabled = true;
            btnInit.Enabled = false;

            #endregion

        }
        #endregion

        #region 示教
        /// <summary>
        /// 主要说明
        /// </summary>
        void ShowMessage(string msg)
        {
            MessageBox.Show(msg, "系统提示", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }

        /// <summary>
        /// 二联动
        /// </summary>
        private void buttonTestLine2_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;

            // At least two axes must be configured.
            if (mUserSys.axis.Length < 2)
                return;

            uint num = 0;
            uint[] chns = new uint[2];
            int speed = 0;
            double[] pos = new double[2];
            num = (uint)comboBoxAxisSel.SelectedIndex;

            // The selected axis and the next one form the pair. For example, with four axes, index
            // 3 gives 3 + 2 = 5 > 4 and is refused.
            if (num + 2 > mUserSys.axis.Length)
            {
                ShowMessage("插补轴超过索引");
                return;
            }

            // Speed comes from the first axis only, while each axis contributes its own AbsValue1
            // target.
            speed = mUserSys.axis[num].RunSpeed;
            pos[0] = mUserSys.axis[num].AbsValue1;
            pos[1] = mUserSys.axis[num + 1].AbsValue1;
            InitAxis(num);
            InitAxis(num + 1);

            chns[0] = num;
            chns[1] = num + 1;
            // The first argument is the selected axis, and chns lists both axes in order.
            RetCode ret = YKCAT.YK_AxisLine2Abs(num, chns, pos, speed);

            ShowReturn(ret);
        }

        /// <summary>
        /// 直线插补3
        /// </summary>
        private void buttonTestLine3_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;

            if (mUserSys.axis.Length < 3)
                return;

            uint num = 0;
            uint[] chns = new uint[3];
            int speed = 0;
            double[] pos = new double[3];
            num = (uint)comboBoxAxisSel.SelectedIndex;

            // The selected axis and the next two are used. With four axes, index 1 passes (1 + 3 =
            // 4) and index 2 is refused.
            if (num + 3 > mUserSys.axis.Length)
            {
                ShowMessage("插补轴超过索引");
                return;
            }

            speed = mUserSys.axis[num].RunSpeed;
            pos[0] = mUserSys.axis[num].AbsValue1;
            pos[1] = mUserSys.axis[num + 1].AbsValue1;
            pos[2] = mUserSys.axis[num + 2].AbsValue1;
            InitAxis(num);
            InitAxis(num + 1);
            InitAxis(num + 2);

            chns[0] = num;
            chns[1] = num + 1;
            chns[2] = num + 2;

            RetCode ret = YKCAT.YK_AxisLine3Abs(num, chns, pos, speed);
            ShowReturn(ret);


        }
        /// <summary>
        /// 直线插补4
        /// </summary>
        private void buttonTestLine4_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;

            if (mUserSys.axis.Length < 4)
                return;
            uint num = 0;
            uint[] chns = new uint[4];
            int speed = 0;
            double[] pos = new double[4];
            num = (uint)comboBoxAxisSel.SelectedIndex;

            // With exactly four axes, only index 0 passes this check.
            if (num + 4 > mUserSys.axis.Length)
            {
                ShowMessage("插补轴超过索引");
                return;
            }

            speed = mUserSys.axis[num].RunSpeed;
            pos[0] = mUserSys.axis[num].AbsValue1;
            pos[1] = mUserSys.axis[num + 1].AbsValue1;
            pos[2] = mUserSys.axis[num + 2].AbsValue1;
            pos[3] = mUserSys.axis[num + 3].AbsValue1;
            InitAxis(num);
            InitAxis(num + 1);
            InitAxis(num + 2);
            InitAxis(num + 3);

            chns[0] = num;
            chns[1] = num + 1;
            chns[2] = num + 2;
            chns[3] = num + 3;

            RetCode ret = YKCAT.YK_AxisLine4Abs(num, chns, pos, speed);
            ShowReturn(ret);

        }
        /// <summary>
        /// 圆弧插补
        /// </summary>
        private void buttonTestCir_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;
            //圆弧插补是针对2轴而已的，所以目标位置1、2有对应的位置值
            //圆心位置1、2也是有对应的值的
            //直接来自UserSys配置文件内读取对应的参数

            //只有轴数达到限制才可以动
            if (mUserSys.axis.Length < 2)
                return;
            uint num = 0;
            uint[] chns = new uint[4];

            num = (uint)comboBoxAxisSel.SelectedIndex;
            // Uses the same pairing as the two-axis line move.
            if (num + 2 > mUserSys.axis.Length)
            {
                ShowMessage("插补轴超过索引");
                return;
            }
            chns[0] = num;
            chns[1] = num + 1;
            InitAxis(chns[0]);
            InitAxis(chns[1]);

            //速度
            double[] pos = new double[2];
            double[] cenPos = new double[2];
            // Unlike the line moves, the arc uses each axis's AbsValue2 as its end point and
            // CirCenter as its centre. The speed is the first axis's RunSpeed, as a double.
            double speed = mUserSys.axis[chns[0]].RunSpeed;
            pos[0] = mUserSys.axis[chns[0]].AbsValue2;
            pos[1] = mUserSys.axis[chns[1]].AbsValue2;
            cenPos[0] = mUserSys.axis[chns[0]].CirCenter;
            cenPos[1] = mUserSys.axis[chns[1]].CirCenter;

            //执行
            RetCode ret = YKCAT.YK_AxisCircleCenterAbs(chns[0], chns, pos,
                speed, cenPos, 0);
            ShowReturn(ret);

        }
        #endregion

        #region 轴测试
        /// <summary>
        /// 轴循环
        /// </summary>
        public void AxisAuto(object axis)
        {
            // Runs on a per-axis thread from buttonAutoStart_Click, moving back and forth between
            // AbsValue1 and AbsValue2 and waiting for each move to end. exitAuto is checked before
            // each move, so a stop request lets the current move finish before the loop ends.
            uint chn = (uint)axis;
            while (true)
            {
                //退出循环
                if (1 == mUserSys.axis[chn].exitAuto)
                    break;
                //运动轴1
                RetCode ret = YKCAT.YK_AxisMovAbs
                    (chn, mUserSys.axis[chn].AbsValue1,
                    mUserSys.axis[chn].RunSpeed);
                getAxisStatusWait(chn);

                //退出循环
                if (1 == mUserSys.axis[chn].exitAuto)
                    break;

                //运动轴2
                ret = YKCAT.YK_AxisMovAbs(chn, mUserSys.axis[chn].AbsValue2,
                    mUserSys.axis[chn].RunSpeed);
                getAxisStatusWait(chn);
            }
        }

        private void buttonAutoStart_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;

            //目前轴号
            uint num = (uint)comboBoxAxisSel.SelectedIndex;
            // phaseAuto prevents a second cycle thread on the same axis. exitAuto is cleared
            // before the thread starts so the thread does not exit at once.
            if (1 == mUserSys.axis[num].phaseAuto)
                return;
            mUserSys.axis[num].phaseAuto = 1;
            mUserSys.axis[num].exitAuto = 0;
            //启动线程读取运动状态
            mUserSys.axis[num].thAuto = new Thread(AxisAuto);
            mUserSys.axis[num].thAuto.IsBackground = true;
            mUserSys.axis[num].thAuto.Start(num);
        }

        private void buttonAutoStop_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;

            //目前轴号
            uint num = (uint)comboBoxAxisSel.SelectedIndex;

            // Stopping only sets flags and sends no stop command. The thread ends at its next
            // exitAuto check.
            if (1 != mUserSys.axis[num].phaseAuto)
                return;

            mUserSys.axis[num].phaseAuto = 0;
            mUserSys.axis[num].exitAuto = 1;
        }

        /// <summary>
        /// 清除报警
        /// </summary>
        private void buttonRstWarn_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;
            uint num = 0;
            // The axis is parsed from the combo box text, and unparsable text returns silently.
            if (!uint.TryParse(comboBoxAxisSel.Text, out num))
                return;
            RetCode ret = YKCAT.YK_AxisRstWarn(num);
            ShowReturn(ret);

            // The 100 ms sleep blocks the UI thread. After it, the error cell of every grid row is
            // blanked, not only the selected axis.
            System.Threading.Thread.Sleep(100);
            for (int i = 0; i < dataGridViewAxis.RowCount; i++)
            {
                dataGridViewAxis[col_error, i].Value = "";
            }
        }

        /// <summary>
        /// 回零
        /// </summary>
        private void buttonHome_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;
            uint num = 0;

            num = (uint)comboBoxAxisSel.SelectedIndex;
            // Homing uses RunSpeed, and the creep speed is a quarter of it by integer division;
            // 1003 gives 250.
            int cero = mUserSys.axis[num].RunSpeed;
            int creep = mUserSys.axis[num].RunSpeed / 4;
            int mode = mUserSys.axis[num].HomeMode;
            InitAxis(num);
            RetCode ret = YKCAT.YK_AxisGoHome(num, (uint)mode, 
                cero, creep);
            ShowReturn(ret);

        }

        /// <summary>
        /// 停止使能
        /// </summary>
        private void buttonAxisStop_IO_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;
            uint num = 0;
            num = (uint)comboBoxAxisSel.SelectedIndex;
            // comboBoxIndexSel supplies the input index passed to the library.
            uint index = (uint)comboBoxIndexSel.SelectedIndex;
            // stop_index toggles per axis. A value of 2 records that 1 was last sent, so this
            // click sends 0 and resets it to 0. Any other value sends 1 and records 2.
            if (2 == stop_index[num])
            {
                RetCode ret = YKCAT.YK_AxisStopIO
                    (num, index, 0);

                stop_index[num] = 0;
            }
            else
            {
                RetCode ret = YKCAT.YK_AxisStopIO
                    (num, index, 1);
                stop_index[num] = 2;
            }
        }

        /// <summary>
        /// 设置回零开关
        /// </summary>
        private void buttonHomeIo_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;
            uint num = (uint)comboBoxAxisSel.SelectedIndex;

            // Passes the four input numbers and the probe combo index straight to the library. The
            // result is not shown.
            RetCode ret = YKCAT.YK_AxisHomeInput(num,
                    (int)numericUpDownPOT.Value,
                    (int)numericUpDownNot.Value,
                    (int)numericUpDownZero.Value,
                    (int)numericUpDownProbe.Value,
                    comboBoxProbe.SelectedIndex);
        }

        /// <summary>
        /// 设置电机IO输入极性
        /// </summary>
        private void buttonAxisPolarity_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;
            uint num = (uint)comboBoxAxisSel.SelectedIndex;
            int p = 0;
            int n = 0;
            int home = 0;
            // Each checked box sends 1 and each unchecked box sends 0, for the positive limit,
            // negative limit and home inputs.
            if (checkBoxLimitPInv.Checked)
                p = 1;
            if (checkBoxLimitNInv.Checked)
                n = 1;
            if (checkBoxHomeInv.Checked)
                home = 1;
            RetCode ret = YKCAT.YK_AxisDIPolority(num, p, n, home);
            ShowReturn(ret);

        }

        /// <summary>
        /// 轨迹
        /// </summary>
        private void buttonTrack_Click(object sender, EventArgs e)
        {
            // This handler skips CheckTips. InitAxis runs for each of the AxisNum axes before the
            // track window opens.
            for (uint i = 0; i < mUserSys.AxisNum; i++)
            {
                InitAxis(i);
            }
            // The window is created once with mUserSys.TrackList and reused on later clicks. It is
            // owned by the form hosting this control.
            if (frmTrack == null)
                frmTrack = new FrmTrackConfig(mUserSys.TrackList);
            frmTrack.Owner = this.Parent as Form;
            frmTrack.Visible = true;
            frmTrack.Show();

        }

        /// <summary>
        /// 轴参数
        /// </summary>
        private void buttonAxisPara_Click(object sender, EventArgs e)
        {
            // Created once with mParaSource and reused afterwards.
            if (axisSetting == null)
            {
                axisSetting = new AxisSetting(mParaSource);
            }

            axisSetting.Show();
        }
        #endregion

        #region 正负点动
        /// <summary>
        /// 正点动
        /// </summary>
        private void SpeedModeP_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;
            uint num = 0;
            int mSpeed = 0;
            num = (uint)comboBoxAxisSel.SelectedIndex;
            mSpeed = mUserSys.axis[num].RunSpeed;
            InitAxis(num);

            // The second argument gives the direction: 1 here and -1 in SpeedModeN_Click, both at
            // the axis RunSpeed.
            RetCode ret = YKCAT.YK_AxisMovSpeed(num, 1, mSpeed);
            ShowReturn(ret);

        }

        /// <summary>
        /// 负点动
        /// </summary>
        private void SpeedModeN_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;

            uint num = 0;
            int mSpeed = 0;
            num = (uint)comboBoxAxisSel.SelectedIndex;
            mSpeed = mUserSys.axis[num].RunSpeed;
            InitAxis(num);
            RetCode ret = YKCAT.YK_AxisMovSpeed(num, -1, mSpeed);
            ShowReturn(ret);

        }
        #endregion

        #region UI Timer

        /// <summary>
        /// Disabling and then re-enabling the timer inside its own tick restarts its interval.
        /// </summary>
        private void timeMonit2_Tick(object sender, EventArgs e)
        {
            //停止之前的计时器
            timeMonit2.Enabled = false;
            //打开计时器，重新计时
            timeMonit2.Enabled = true;

        }
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
        private void buttonFollowStart_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;
            FollowUG followUg = new FollowUG();
            //保留参数
            followUg.res1 = 0;
            followUg.res2 = 0;
            followUg.res3 = 0;
            followUg.res4 = 0;
            followUg.res5 = 0;
            followUg.res6 = 0;
            followUg.res7 = 0;
            followUg.res8 = 0;
            // The U and G indices that pick the followed address are narrowed to ushort. The
            // multiplier and divisor below are cast to int, so fractional entries are truncated.
            followUg.uIndex = (ushort)numericUpDownFollowU.Value;
            followUg.gIndex = (ushort)numericUpDownFollowG.Value;
            if (checkBoxFollowDW.Checked)
                followUg.dwFlag = 1;
            else
                followUg.dwFlag = 0;
            //乘数
            followUg.factorMul = (int)numericUpDownFollowMul.Value;
            //除数
            followUg.factorDiv = (int)numericUpDownFollowDiv.Value;

            //启动跟随
            uint num = (uint)comboBoxAxisSel.SelectedIndex;
            InitAxis(num);
            // The profile is loaded before the start call, but its result is not checked. Only the
            // start result reaches ShowReturn.
            YKCAT.YK_FollowUGProfile(num, followUg);
            RetCode ret = YKCAT.YK_FollowUGStart
                (num, FollowType.FollowACC,
                mUserSys.axis[num].RunSpeed);
            ShowReturn(ret);

        }

        private void buttonProbe_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;
            uint num = (uint)comboBoxAxisSel.SelectedIndex;
            // Probe type and index come from the numeric inputs and the edge from the combo index.
            // The result is discarded.
            RetCode ret = YKCAT.YK_AxisHomeProbe(num,
                (int)numericUpDownProbeType.Value,
                (int)numericUpDownProbeIndex.Value,
                comboBoxProbeEdge.SelectedIndex);
        }

        private void buttonaElem_R1_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;
            //第1个变量
            uint m0 = (uint)comboBoxElem1.SelectedIndex;
            uint index0 = (uint)numericUpDown_INDEX.Value;
            uint type0 = (uint)comboBoxType.SelectedIndex;
            // Two words are always read. comboBoxElem1 index 0 to 4 picks the variable area, and
            // any other index leaves vals at zero.
            ushort[] vals = new ushort[2];

            switch (m0)
            {
                case 0:
                    YKCAT.YK_ElemReadVD(index0, 2, vals);
                    break;
                case 1:
                    YKCAT.YK_ElemReadRD(index0, 2, vals);
                    break;
                case 2:
                    YKCAT.YK_ElemReadR(index0, 2, vals);
                    break;
                case 3:
                    YKCAT.YK_ElemReadD(index0, 2, vals);
                    break;
                case 4:
                    YKCAT.YK_ElemReadSD(index0, 2, vals);
                    break;
            }
            // comboBoxType decides how the words are shown: 0 as the first word unsigned, 1 as an
            // int via YK_WordToInt, and 2 as a float via YK_WordToFloat.
            switch (type0)
            {
                case 0:
                    numericUpDown_Value1.Text = vals[0].ToString();
                    break;
                case 1:
                    int val = 0;
                    YKCAT.YK_WordToInt(vals, ref val);
                    numericUpDown_Value1.Text = val.ToString();
                    break;
                case 2:
                    float val1 = 0.0f;
                    YKCAT.YK_WordToFloat(vals, ref val1);
                    numericUpDown_Value1.Text = val1.ToString();
                    break;
            }


        }

        private void buttonaElem_W1_Click(object sender, EventArgs e)
        {
            if (CheckTips() == false)
                return;
            //第1个变量
            uint m0 = (uint)comboBoxElem1.SelectedIndex;
            uint index0 = (uint)numericUpDown_INDEX.Value;
            uint type0 = (uint)comboBoxType.SelectedIndex;
            ushort[] vals = new ushort[2];
            double v0;
            // If parsing fails, v0 stays 0 and 0 is then written.
            double.TryParse(numericUpDown_Value1.Text, out v0);
            // The value is encoded before the area is chosen. Type 0 casts it to one word and
            // zeroes the second. Types 1 and 2 fill both words through the library converters.
            switch (type0)
            {
                case 0:
                    vals[0] = (ushort)v0;
                    vals[1] = 0;
                    break;
                case 1:
                    YKCAT.YK_IntToWord((int)v0, vals);

                    break;
                case 2:
                    YKCAT.YK_FloatToWord((float)v0, vals);
                    break;
            }
            // Two words are always written to the chosen area. An index outside 0 to 4 writes
            // nothing.
            switch (m0)
            {             
                case 0:                  
                    YKCAT.YK_ElemWriteVD(index0, 2, vals);
                    break;
                case 1:
                    YKCAT.YK_ElemWriteRD(index0, 2, vals);
                    break;
                case 2:
                    YKCAT.YK_ElemWriteR(index0, 2, vals);
                    break;
                case 3:
                    YKCAT.YK_ElemWriteD(index0, 2, vals);
                    break;
                case 4:
                    YKCAT.YK_ElemWriteSD(index0, 2, vals);
                    break;
            }

        }
        #endregion






    }
}
