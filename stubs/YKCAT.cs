/*
 * Stand-in for YKCAT, the maker's motion library over its native DLL, and for the EtherCAT
 * controller it drives: both simulated in memory (128 axes moving in time at the commanded speed
 * in units/s, 128 input and output bytes, PDO/SDO/UG words, element areas). No licence is granted.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace NordaNix
{
    public static class YKCAT
    {
        /// <summary>
        /// 探针信号源
        /// </summary>
        public enum ProbeSelect
        {
            MotoZ = 0,
        }

        /// <summary>
        /// 探针触发沿
        /// </summary>
        public enum ProbeEdge
        {
            UpEdge = 0,
            DownEdge = 1,
        }

        private const int AxisCount = 128;
        private const int IoBytes = 128;
        private const int ElemSize = 65536;
        private const uint BusyBit = 1u << (int)AxisSts.BUSY;
        private const uint HomeBit = 1u << (int)AxisSts.HOME;
        private const uint WarnBit = 1u << (int)AxisSts.WARN;
        private const uint ReadyBit = 1u << (int)AxisSts.READY;
        private const uint SoftNotBit = 1u << (int)AxisSts.SOFTNOT;
        private const uint SoftPotBit = 1u << (int)AxisSts.SOFTPOT;

        private class Axis
        {
            public double Start, Target, Speed, T0, ProbePos, Equiv = 1;
            public double PosLimit = 134217728, NegLimit = -134217728;
            public bool Busy, Homing, Follow, Probe;
            public uint Sts, Error, Limit;
            public AxisConfig Profile;
            public FollowUG Ug;
            public int[] Polarity, HomeIo, HomeProbe, StopIo;
        }

        private static readonly object sync = new object();
        private static readonly Stopwatch clock = Stopwatch.StartNew();
        private static readonly Axis[] axes = new Axis[AxisCount];
        private static readonly byte[] outputs = new byte[IoBytes];
        private static readonly Dictionary<string, ushort[]> areas = new Dictionary<string, ushort[]>();
        private static readonly Dictionary<string, uint> sdo = new Dictionary<string, uint>();
        private static readonly Dictionary<uint, uint> sdoReq = new Dictionary<uint, uint>();
        private static readonly Queue<string> print = new Queue<string>();
        private static readonly string[] retText =
        {
            "操作成功", "加载库失败", "文件不存在", "参数错误", "探针错误", "SDO错误", "回零错误", "限位错误",
            "控制器忙，无法响应当前操作指令", null, "授权错误", "配置错误", "不支持", "齿轮比错误", "校验错误",
        };
        private static uint sdoCount;
        private static bool busOn;
        private static string ecatBin, extBin;

        static YKCAT()
        {
            for (int i = 0; i < AxisCount; i++)
                axes[i] = new Axis();
        }

        #region 内部
        private static RetCode Ask(uint axis, Func<Axis, RetCode> f)
        {
            if (axis >= AxisCount)
                return RetCode.RET_PARA;
            lock (sync)
                return f(axes[axis]);
        }

        private static RetCode Get<T>(uint axis, out T value, Func<Axis, T> f)
        {
            T v = default(T);
            RetCode ret = Run(axis, a =>
            {
                Pos(a);
                v = f(a);
            });
            value = v;
            return ret;
        }

        private static RetCode Run(uint axis, Action<Axis> f)
        {
            return Ask(axis, a => { f(a); return RetCode.RET_OK; });
        }

        // 当前命令位置；到达目标时结束运动并置位状态
        private static double Pos(Axis a)
        {
            if (a.Follow)
                return (double)UgValue(a.Ug) * a.Ug.factorMul / a.Ug.factorDiv;
            if (!a.Busy)
                return a.Start;
            double dist = Math.Abs(a.Target - a.Start);
            double run = a.Speed * (clock.Elapsed.TotalSeconds - a.T0);
            if (run < dist)
                return a.Start + Math.Sign(a.Target - a.Start) * run;
            a.Busy = false;
            a.Start = a.Target;
            if (a.Limit != 0)
            {
                a.Sts |= WarnBit | (a.Limit == 1 ? SoftPotBit : SoftNotBit);
                a.Error = a.Limit;
            }
            if (a.Homing)
                a.Sts |= HomeBit;
            return a.Start;
        }

        // 从当前位置开始新运动，目标超出软限位时停在限位处
        private static void Start(Axis a, double target, double speed, bool home = false)
        {
            Halt(a);
            a.Limit = target > a.PosLimit ? 1u : target < a.NegLimit ? 2u : 0u;
            a.Target = Math.Max(a.NegLimit, Math.Min(a.PosLimit, target));
            a.Speed = speed;
            a.T0 = clock.Elapsed.TotalSeconds;
            a.Busy = true;
            a.Homing = home;
            a.Sts &= ~HomeBit;
        }

        private static void Halt(Axis a)
        {
            a.Start = Pos(a);
            a.Busy = false;
            a.Follow = false;
        }

        private static RetCode Move(uint axis, double speed, Func<Axis, double> target, bool home = false)
        {
            if (speed <= 0)
                return RetCode.RET_PARA;
            return Run(axis, a => Start(a, target(a), speed, home));
        }

        // 插补：各轴同时出发，同时到达
        private static RetCode Together(uint[] list, double[] end, int n, double speed, Func<double[], double> length)
        {
            lock (sync)
            {
                double[] from = new double[n];
                for (int i = 0; i < n; i++)
                {
                    if (list[i] >= AxisCount || speed <= 0)
                        return RetCode.RET_PARA;
                    from[i] = Pos(axes[list[i]]);
                }
                double t = length(from) / speed;
                for (int i = 0; i < n; i++)
                    Start(axes[list[i]], end[i], t > 0 ? Math.Abs(end[i] - from[i]) / t : speed);
            }
            return RetCode.RET_OK;
        }

        private static RetCode Line(uint[] list, double[] end, int n, double speed)
        {
            return Together(list, end, n, speed, from =>
            {
                double sum = 0;
                for (int i = 0; i < n; i++)
                    sum += (end[i] - from[i]) * (end[i] - from[i]);
                return Math.Sqrt(sum);
            });
        }

        private static int UgValue(FollowUG f)
        {
            ushort[] w = new ushort[2];
            Elem("UG" + f.uIndex, f.gIndex, f.dwFlag == 1 ? 2u : 1u, w, false);
            if (f.dwFlag == 1)
                return (int)((uint)w[1] << 16 | w[0]);
            return (short)w[0];
        }

        private static ushort[] Area(string name)
        {
            ushort[] area;
            if (!areas.TryGetValue(name, out area))
                areas[name] = area = new ushort[ElemSize];
            return area;
        }

        private static RetCode Elem(string name, uint index, uint count, ushort[] vals, bool write)
        {
            if ((ulong)index + count > ElemSize)
                return RetCode.RET_PARA;
            lock (sync)
            {
                if (write)
                    Array.Copy(vals, 0, Area(name), index, count);
                else
                    Array.Copy(Area(name), index, vals, 0, count);
            }
            return RetCode.RET_OK;
        }

        private static uint Mask(uint bits)
        {
            return bits >= 32 ? uint.MaxValue : (1u << (int)bits) - 1;
        }

        private static void Log(string text)
        {
            lock (sync)
                print.Enqueue(text);
        }
        #endregion

        #region 库与总线
        public static string GetRetText(RetCode ret)
        {
            int i = (int)ret;
            return i >= 0 && i < retText.Length && retText[i] != null ? retText[i] : "未知返回码" + i;
        }

        public static string GetAxisErrorString(uint error)
        {
            return error == 1 ? "触发软正限位" : error == 2 ? "触发软负限位" : "错误码" + error;
        }

        public static RetCode YK_LibLoad(LibType type, string configPath, int isx64)
        {
            if (!File.Exists(configPath))
                return RetCode.RET_FILE;
            Log("LibLoad " + type + (isx64 == 1 ? " x64" : " x86") + " OK");
            return RetCode.RET_OK;
        }

        public static RetCode YK_LibVer(out int ver)
        {
            ver = 100;
            return RetCode.RET_OK;
        }

        public static RetCode YK_GetConfig(out SysInfo info)
        {
            info = new SysInfo();
            info.ecat_axis_num = AxisCount;
            info.ecat_input_num = IoBytes;
            info.ecat_output_num = IoBytes;
            return RetCode.RET_OK;
        }

        public static RetCode YK_BusConfig2(string ecat, string ext)
        {
            ecatBin = ecat;
            extBin = ext;
            return RetCode.RET_OK;
        }

        public static RetCode YK_BusEnaExit(int ena)
        {
            busOn = ena == 1;
            Log(ena == 1 ? "Bus enabled" : "Bus disabled");
            return RetCode.RET_OK;
        }

        public static RetCode YK_BusGetStatus(out EcatSts sts)
        {
            sts = new EcatSts();
            sts.Running = busOn ? 1 : 0;
            return RetCode.RET_OK;
        }

        public static RetCode YK_BusClearWarn()
        {
            return RetCode.RET_OK;
        }

        public static RetCode YK_BusReset()
        {
            Log("Bus reset");
            return RetCode.RET_OK;
        }

        /// <summary>
        /// 取出一行日志(ASCII)，readlen为写入的字节数，无日志时为0
        /// </summary>
        public static RetCode YK_BusGetPrint(byte[] buf, int len, out int readlen)
        {
            readlen = 0;
            lock (sync)
            {
                if (print.Count == 0)
                    return RetCode.RET_OK;
                byte[] text = Encoding.ASCII.GetBytes(print.Dequeue());
                readlen = Math.Min(text.Length, Math.Min(len, buf.Length));
                Array.Copy(text, buf, readlen);
            }
            return RetCode.RET_OK;
        }

        public static RetCode YK_BusGetPayLoad(out EcatPayLoad load)
        {
            load = new EcatPayLoad();
            return RetCode.RET_OK;
        }

        public static RetCode YK_BusClearPayLoad()
        {
            return RetCode.RET_OK;
        }

        public static RetCode YK_AppExit()
        {
            return YK_BusEnaExit(0);
        }
        #endregion

        #region 轴
        public static RetCode YK_AxisMovAbs(uint axis, int pos, int speed)
        {
            return Move(axis, speed, a => pos);
        }

        public static RetCode YK_AxisMovInc(uint axis, double dist, int speed)
        {
            return Move(axis, speed, a => Pos(a) + dist);
        }

        /// <summary>
        /// 速度运动(dir ±1)，直到停止或到达软限位
        /// </summary>
        public static RetCode YK_AxisMovSpeed(uint axis, int dir, int speed)
        {
            return Move(axis, speed, a => dir > 0 ? double.PositiveInfinity : double.NegativeInfinity);
        }

        public static RetCode YK_AxisChangePos(uint axis, double pos)
        {
            return Ask(axis, a =>
            {
                if (a.Speed <= 0)
                    return RetCode.RET_PARA;
                Start(a, pos, a.Speed);
                return RetCode.RET_OK;
            });
        }

        /// <summary>
        /// 回零：运动到0后置位HOME
        /// </summary>
        public static RetCode YK_AxisGoHome(uint axis, uint mode, int speed, int creep)
        {
            return Move(axis, speed, a => 0, true);
        }

        public static RetCode YK_AxisLine2Abs(uint first, uint[] list, double[] pos, int speed)
        {
            return Line(list, pos, 2, speed);
        }

        public static RetCode YK_AxisLine3Abs(uint first, uint[] list, double[] pos, int speed)
        {
            return Line(list, pos, 3, speed);
        }

        public static RetCode YK_AxisLine4Abs(uint first, uint[] list, double[] pos, int speed)
        {
            return Line(list, pos, 4, speed);
        }

        /// <summary>
        /// 圆弧插补(dir 0 逆时针，其他顺时针)：用时为弧长/速度，两轴同时到达终点
        /// </summary>
        public static RetCode YK_AxisCircleCenterAbs(uint first, uint[] list, double[] end, double speed, double[] center, int dir)
        {
            return Together(list, end, 2, speed, from =>
            {
                double x = from[0] - center[0], y = from[1] - center[1];
                double sweep = Math.Atan2(end[1] - center[1], end[0] - center[0]) - Math.Atan2(y, x);
                if (dir != 0)
                    sweep = -sweep;
                if (sweep <= 0)
                    sweep += 2 * Math.PI;
                return Math.Sqrt(x * x + y * y) * sweep;
            });
        }

        public static RetCode YK_AxisStop(uint axis)
        {
            return Run(axis, Halt);
        }

        public static RetCode YK_AxisPowerOn(uint axis)
        {
            return Run(axis, a => a.Sts |= ReadyBit);
        }

        public static RetCode YK_AxisPowerOff(uint axis)
        {
            return Run(axis, a => a.Sts &= ~ReadyBit);
        }

        public static RetCode YK_AxisRstWarn(uint axis)
        {
            return Run(axis, a =>
            {
                a.Sts &= ~(WarnBit | SoftNotBit | SoftPotBit);
                a.Error = 0;
            });
        }

        public static RetCode YK_AxisSetLimit(uint axis, double pos, double neg)
        {
            return Run(axis, a =>
            {
                a.PosLimit = pos;
                a.NegLimit = neg;
            });
        }

        public static RetCode YK_AxisSetProfile(uint axis, AxisConfig cfg)
        {
            return Run(axis, a => a.Profile = cfg);
        }

        public static RetCode YK_AxisSetEquiv(uint axis, double equiv)
        {
            return Run(axis, a => a.Equiv = equiv);
        }

        public static RetCode YK_AxisDIPolority(uint axis, int pot, int not, int home)
        {
            return Run(axis, a => a.Polarity = new int[] { pot, not, home });
        }

        public static RetCode YK_AxisHomeInput(uint axis, int pot, int not, int home, int probe, int probeType)
        {
            return Run(axis, a => a.HomeIo = new int[] { pot, not, home, probe, probeType });
        }

        public static RetCode YK_AxisHomeProbe(uint axis, int type, int index, int edge)
        {
            return Run(axis, a => a.HomeProbe = new int[] { type, index, edge });
        }

        public static RetCode YK_AxisStopIO(uint axis, uint index, int ena)
        {
            return Run(axis, a => a.StopIo = new int[] { (int)index, ena });
        }

        public static RetCode YK_AxisGetStatus(uint axis, out uint status)
        {
            return Get(axis, out status, a => a.Sts | (a.Busy || a.Follow ? BusyBit : 0));
        }

        public static RetCode YK_AxisGetPosCmd(uint axis, out double pos)
        {
            return Get(axis, out pos, Pos);
        }

        public static RetCode YK_AxisGetPosRt(uint axis, out double pos)
        {
            return YK_AxisGetPosCmd(axis, out pos);
        }

        public static RetCode YK_AxisGetSpeed(uint axis, out double speed)
        {
            return Get(axis, out speed, a => a.Busy ? a.Speed : 0);
        }

        public static RetCode YK_AxisGetError(uint axis, out uint error)
        {
            return Get(axis, out error, a => a.Error);
        }

        public static RetCode YK_AxisProbeStart(uint axis, ProbeSelect sel, ProbeEdge edge)
        {
            return Run(axis, a =>
            {
                a.ProbePos = Pos(a);
                a.Probe = true;
            });
        }

        public static RetCode YK_AxisProbeStatus(uint axis, ref double pos)
        {
            double v = pos;
            RetCode ret = Ask(axis, a =>
            {
                if (!a.Probe)
                    return RetCode.RET_PROBE;
                v = a.ProbePos;
                return RetCode.RET_OK;
            });
            pos = v;
            return ret;
        }

        public static RetCode YK_AxisProbeStop(uint axis)
        {
            return Run(axis, a => a.Probe = false);
        }

        public static RetCode YK_FollowUGProfile(uint axis, FollowUG follow)
        {
            return Run(axis, a => a.Ug = follow);
        }

        /// <summary>
        /// 跟随：命令位置 = UG(u,g) * factorMul / factorDiv
        /// </summary>
        public static RetCode YK_FollowUGStart(uint axis, FollowType type, int speed)
        {
            return Ask(axis, a =>
            {
                if (a.Ug.factorDiv == 0)
                    return RetCode.RET_PARA;
                Halt(a);
                a.Sts &= ~HomeBit;
                a.Follow = true;
                return RetCode.RET_OK;
            });
        }
        #endregion

        #region IO
        /// <summary>
        /// 输入字节：位j来自元件X[group*8+j]
        /// </summary>
        public static RetCode YK_DiGetByte(uint group, out byte value)
        {
            value = 0;
            if (group >= IoBytes)
                return RetCode.RET_PARA;
            ushort[] x = new ushort[8];
            Elem("X", group * 8, 8, x, false);
            for (int j = 0; j < 8; j++)
            {
                if (x[j] != 0)
                    value |= (byte)(1 << j);
            }
            return RetCode.RET_OK;
        }

        public static RetCode YK_DoGetByte(uint group, out byte value)
        {
            value = 0;
            if (group >= IoBytes)
                return RetCode.RET_PARA;
            value = outputs[group];
            return RetCode.RET_OK;
        }

        public static RetCode YK_DoSetBit(uint group, uint bit, bool on)
        {
            if (group >= IoBytes || bit >= 8)
                return RetCode.RET_PARA;
            int m = 1 << (int)bit;
            lock (sync)
                outputs[group] = (byte)(on ? outputs[group] | m : outputs[group] & ~m);
            return RetCode.RET_OK;
        }
        #endregion

        #region PDO / SDO / UG
        public static RetCode YK_PdoRead(uint slave, uint index, ushort[] values, uint len)
        {
            return Elem("PDO" + slave, index, len, values, false);
        }

        public static RetCode YK_PdoWrite(uint slave, uint index, ushort[] values, uint len)
        {
            return Elem("PDO" + slave, index, len, values, true);
        }

        public static RetCode YK_ElemReadUG(uint u, uint g, ushort[] vals, uint len)
        {
            return Elem("UG" + u, g, len, vals, false);
        }

        public static RetCode YK_ElemWriteUG(uint u, uint g, ushort[] vals, uint len)
        {
            return Elem("UG" + u, g, len, vals, true);
        }

        public static RetCode YK_SdoWrite(uint slave, uint main, uint sub, uint bits, uint value, ref uint reqIndex)
        {
            lock (sync)
                sdo[slave + "/" + main + "/" + sub] = value & Mask(bits);
            return RetCode.RET_OK;
        }

        /// <summary>
        /// 读SDO：返回请求号，用YK_SdoGetStatus取值
        /// </summary>
        public static RetCode YK_SdoRead(uint slave, uint main, uint sub, uint bits, ref uint reqIndex)
        {
            lock (sync)
            {
                uint v;
                sdo.TryGetValue(slave + "/" + main + "/" + sub, out v);
                reqIndex = ++sdoCount;
                sdoReq[reqIndex] = v & Mask(bits);
            }
            return RetCode.RET_OK;
        }

        public static RetCode YK_SdoGetStatus(uint reqIndex, ref int val)
        {
            lock (sync)
            {
                uint v;
                if (!sdoReq.TryGetValue(reqIndex, out v))
                    return RetCode.RET_SDO;
                val = (int)v;
            }
            return RetCode.RET_OK;
        }
        #endregion

        #region 元件
        public static RetCode YK_ElemReadVD(uint i, uint n, ushort[] v) => Elem("VD", i, n, v, false);
        public static RetCode YK_ElemReadRD(uint i, uint n, ushort[] v) => Elem("RD", i, n, v, false);
        public static RetCode YK_ElemReadR(uint i, uint n, ushort[] v) => Elem("R", i, n, v, false);
        public static RetCode YK_ElemReadD(uint i, uint n, ushort[] v) => Elem("D", i, n, v, false);
        public static RetCode YK_ElemReadSD(uint i, uint n, ushort[] v) => Elem("SD", i, n, v, false);
        public static RetCode YK_ElemReadX(uint i, uint n, ushort[] v) => Elem("X", i, n, v, false);
        public static RetCode YK_ElemReadY(uint i, uint n, ushort[] v) => Elem("Y", i, n, v, false);
        public static RetCode YK_ElemReadM(uint i, uint n, ushort[] v) => Elem("M", i, n, v, false);
        public static RetCode YK_ElemReadSM(uint i, uint n, ushort[] v) => Elem("SM", i, n, v, false);
        public static RetCode YK_ElemReadS(uint i, uint n, ushort[] v) => Elem("S", i, n, v, false);
        public static RetCode YK_ElemReadB(uint i, uint n, ushort[] v) => Elem("B", i, n, v, false);
        public static RetCode YK_ElemReadL(uint i, uint n, ushort[] v) => Elem("L", i, n, v, false);
        public static RetCode YK_ElemReadF(uint i, uint n, ushort[] v) => Elem("F", i, n, v, false);
        public static RetCode YK_ElemWriteVD(uint i, uint n, ushort[] v) => Elem("VD", i, n, v, true);
        public static RetCode YK_ElemWriteRD(uint i, uint n, ushort[] v) => Elem("RD", i, n, v, true);
        public static RetCode YK_ElemWriteR(uint i, uint n, ushort[] v) => Elem("R", i, n, v, true);
        public static RetCode YK_ElemWriteD(uint i, uint n, ushort[] v) => Elem("D", i, n, v, true);
        public static RetCode YK_ElemWriteSD(uint i, uint n, ushort[] v) => Elem("SD", i, n, v, true);
        public static RetCode YK_ElemWriteX(uint i, uint n, ushort[] v) => Elem("X", i, n, v, true);
        public static RetCode YK_ElemWriteY(uint i, uint n, ushort[] v) => Elem("Y", i, n, v, true);
        public static RetCode YK_ElemWriteM(uint i, uint n, ushort[] v) => Elem("M", i, n, v, true);
        public static RetCode YK_ElemWriteSM(uint i, uint n, ushort[] v) => Elem("SM", i, n, v, true);
        public static RetCode YK_ElemWriteS(uint i, uint n, ushort[] v) => Elem("S", i, n, v, true);
        public static RetCode YK_ElemWriteB(uint i, uint n, ushort[] v) => Elem("B", i, n, v, true);
        public static RetCode YK_ElemWriteL(uint i, uint n, ushort[] v) => Elem("L", i, n, v, true);
        public static RetCode YK_ElemWriteF(uint i, uint n, ushort[] v) => Elem("F", i, n, v, true);
        #endregion

        #region 字转换(字0为低位)
        public static RetCode YK_WordToInt(ushort[] w, ref int v)
        {
            v = (int)((uint)w[1] << 16 | w[0]);
            return RetCode.RET_OK;
        }

        public static RetCode YK_IntToWord(int v, ushort[] w)
        {
            w[0] = (ushort)v;
            w[1] = (ushort)(v >> 16);
            return RetCode.RET_OK;
        }

        public static RetCode YK_WordToFloat(ushort[] w, ref float v)
        {
            int i = 0;
            YK_WordToInt(w, ref i);
            v = BitConverter.ToSingle(BitConverter.GetBytes(i), 0);
            return RetCode.RET_OK;
        }

        public static RetCode YK_FloatToWord(float v, ushort[] w)
        {
            return YK_IntToWord(BitConverter.ToInt32(BitConverter.GetBytes(v), 0), w);
        }
        #endregion
    }
}
