/*
 * Declares plain value types for a motion controller library: the library kind, per-axis status
 * codes, how a new motion is combined with the one already running, and fixed-size blocks for axis
 * settings, EtherCAT status, payload and axis following. None of them has behaviour, so their
 * meaning lies only in the numeric enum values and in field order. LibType uses 0, 2 and 3 and has
 * no member for 1. AxisSts numbers itself implicitly from BUSY 0 up to SOFTPOT 7, so inserting a
 * member renumbers every later one. BufferMode pins 0 to 5 and repeats each name in a Description
 * attribute. The structs carry no layout attribute, so C# gives them sequential layout, field
 * order is their byte order when marshalled, and the numbered res fields count toward each block's
 * size.
 */
using System;

namespace NordaNix
{
    /// <summary>
    /// 运动控制器库的类型
    /// </summary>
    public enum LibType
    {
        /// <summary>
        /// 标准KMotion
        /// </summary>
        MCSIM = 0,
        /// <summary>
        /// INCAT库
        /// </summary>
        INCAT = 2,
        /// <summary>
        /// GCCAT库
        /// </summary>
        GCCAT = 3,
    }

    /// <summary>
    /// 轴的状态
    /// </summary>
    public enum AxisSts
    {
        /// <summary>
        /// 运动状态
        /// </summary>
        BUSY = 0,
        /// <summary>
        /// 触发负限位
        /// </summary>
        NOT,
        /// <summary>
        /// 触发正限位
        /// </summary>
        POT,
        /// <summary>
        /// 触发原点开关
        /// </summary>
        HOME,
        /// <summary>
        /// 出现警报
        /// </summary>
        WARN,
        /// <summary>
        /// 就绪状态
        /// </summary>
        READY,
        /// <summary>
        /// 触发软负限位
        /// </summary>
        SOFTNOT,
        /// <summary>
        /// 触发软正限位
        /// </summary>
        SOFTPOT,
    }

    /// <summary>
    /// 从动轴的方式
    /// </summary>
    public enum BufferMode
    {
        /// <summary>
        /// 立即取消所有正在进行的运动缓存.并开始执行该任务.
        /// </summary>
        [System.ComponentModel.Description("ABORTING")]
        ABORTING = 0,

        /// <summary>
        /// 将该任务缓存在当前正在执行的任务之后.运动控制器只在当前任务结束之后才执行该任务.
        /// </summary>
        [System.ComponentModel.Description("BUFFERED")]
        BUFFERED = 1,

        /// <summary>
        /// 将当前正在执行的任务与该任务以最低的对应速度比进行混合过渡执行.
        /// </summary>
        [System.ComponentModel.Description("BLENDING_LOW")]
        BLENDING_LOW = 2,

        /// <summary>
        /// 将当前正在执行的任务结束前的最后一次减速运动和该任务混合以任务数据缓存的对应速度比混合过渡执行.
        /// </summary>
        [System.ComponentModel.Description("BLENDING_PREV")]
        BLENDING_PREV = 3,

        /// <summary>
        /// 与部分CNC系统中的环境融合运动类似.将当前正在执行的任务与该任务进行重叠运动.
        /// </summary>
        [System.ComponentModel.Description("BLENDING_NEXT")]
        BLENDING_NEXT = 4,

        /// <summary>
        /// 将当前正在执行的任务与该任务以最高的对应速度比进行混合过渡执行.
        /// </summary>
        [System.ComponentModel.Description("BLENDING_HIGH")]
        BLENDING_HIGH = 5,
    }

    /// <summary>
    /// 定义了轴参数的结构体
    /// </summary>
    public struct AxisConfig
    {
        /// <summary>
        /// 轴的最低速度，用于回零的时候
        /// </summary>
        public double min_speed;

        /// <summary>
        /// 轴的最高速度
        /// </summary>
        public double max_speed;

        /// <summary>
        /// 轴的加速时间
        /// </summary>
        public double acc_time;

        /// <summary>
        /// 轴的减速时间
        /// </summary>
        public double dec_time;

        /// <summary>
        /// 轴插补使用的加速方式
        /// </summary>
        public double acc_type;

        /// <summary>
        /// S型曲线
        /// </summary>
        public double s_rate;

        /// <summary>
        /// 到位精度
        /// </summary>
        public double inp;

        /// <summary>
        /// 回零偏置
        /// </summary>
        public double home_offset;

        /// <summary>
        /// res2 through res9 add eight more doubles after the eight named ones, for 16 doubles or
        /// 128 bytes in all. Every field here is a double, acc_type included.
        /// </summary>
        public double res2;

        public double res3;

        public double res4;

        public double res5;

        public double res6;

        public double res7;

        public double res8;

        public double res9;
    }

    /// <summary>
    /// ECAT报错的信息
    /// </summary>
    public struct EcatSts
    {
        /// <summary>
        /// This is six groups of five ints, each laid out as ty, code1, code2, time1, time2, for
        /// err_app, warn_app, err_al, err_coe, err_link and err_servo. With Running and Error after
        /// them, the struct holds 32 ints, or 128 bytes.
        /// </summary>
        public int err_app_ty;
        public int err_app_code1;
        public int err_app_code2;
        public int err_app_time1;
        public int err_app_time2;
        public int warn_app_ty;
        public int warn_app_code1;
        public int warn_app_code2;
        public int warn_app_time1;
        public int warn_app_time2;
        public int err_al_ty;
        public int err_al_code1;
        public int err_al_code2;
        public int err_al_time1;
        public int err_al_time2;
        public int err_coe_ty;
        public int err_coe_code1;
        public int err_coe_code2;
        public int err_coe_time1;
        public int err_coe_time2;
        public int err_link_ty;
        public int err_link_code1;
        public int err_link_code2;
        public int err_link_time1;
        public int err_link_time2;
        public int err_servo_ty;
        public int err_servo_code1;
        public int err_servo_code2;
        public int err_servo_time1;
        public int err_servo_time2;
        /// <summary>
        /// 运行状态
        /// </summary>
        public int Running;
        /// <summary>
        /// 报错码
        /// </summary>
        public int Error;
    }

    /// <summary>
    /// ECAT payload
    /// </summary>
    public struct EcatPayLoad
    {
        /// <summary>
        /// Six public ints fill the first 24 bytes. The sixteen doubles that follow start on an
        /// 8-byte boundary with no gap, so the block is 24 + 128 = 152 bytes.
        /// </summary>
        public int min_payload;
        public int max_payload;
        public int cur_payload;
        public int min_shift;
        public int max_shift;
        public int cur_shift;
        /// <summary>
        /// The res doubles are private and the struct has no members that set them, so they stay
        /// zero unless a whole struct is copied in, for example one marshalled from native memory.
        /// </summary>
        private double res1;
        private double res2;
        private double res3;
        private double res4;
        private double res5;
        private double res6;
        private double res7;
        private double res8;
        private double res9;
        private double res10;
        private double res11;
        private double res12;
        private double res13;
        private double res14;
        private double res15;
        private double res16;
    }

    /// <summary>
    /// 跟随轴的编号
    /// </summary>
    public struct FollowAxis
    {
        /// <summary>
        /// 跟随轴的编号
        /// </summary>
        public UInt32 axisIndex;
        /// <summary>
        /// 分子
        /// </summary>
        public int factorMul;
        /// <summary>
        /// 分母
        /// </summary>
        public int factorDiv;
        /// <summary>
        /// Eight res ints follow axisIndex, factorMul and factorDiv, giving eleven four-byte
        /// fields, or 44 bytes.
        /// </summary>
        public int res1;
        public int res2;
        public int res3;
        public int res4;
        public int res5;
        public int res6;
        public int res7;
        public int res8;
    }

    /// <summary>
    /// 跟随模式的结构体
    /// </summary>
    public struct FollowUG
    {
        /// <summary>
        /// The two ushorts share the first four bytes, so dwFlag starts at offset 4 with no
        /// padding. The whole struct is 2+2+4+4+4+32 = 48 bytes.
        /// </summary>
        public ushort uIndex;
        public ushort gIndex;
        public UInt32 dwFlag;
        /// <summary>
        /// 分子
        /// </summary>
        public int factorMul;
        /// <summary>
        /// 分母
        /// </summary>
        public int factorDiv;
        public int res1;
        public int res2;
        public int res3;
        public int res4;
        public int res5;
        public int res6;
        public int res7;
        public int res8;
    }

    /// <summary>
    /// FollowACC is the only member and equals 2. default(FollowType) is therefore 0, a value with
    /// no name.
    /// </summary>
    public enum FollowType { FollowACC = 2 }
}
