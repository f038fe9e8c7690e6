/*
 * Defines the numeric result codes returned by operations and a block of unsigned 32-bit counts
 * and values describing the system. Both rely on fixed numbers: the enum on explicit member
 * values, the struct on the order of its fields.
 */
using System;

namespace NordaNix
{
    /// <summary>
    /// Every member has an explicit value, so the numbers stay fixed when members are reordered or
    /// added. RET_OK at 0 is the success value.
    /// </summary>
    public enum RetCode
    {
        /// <summary>
        /// 操作成功
        /// </summary>
        RET_OK      = 0,
        RET_LOAD    = 1,
        RET_FILE    = 2,
        RET_PARA    = 3,
        RET_PROBE   = 4,        // hide
        RET_SDO     = 5,        // hide
        RET_HOME    = 6,
        RET_LIMIT   = 7,
        /// <summary>
        /// 控制器忙，无法响应当前操作指令
        /// </summary>
        RET_BUSY    = 8,
        /// <summary>
        /// No member has the value 9. A raw 9 cast to RetCode gives an unnamed value that
        /// Enum.IsDefined rejects.
        /// </summary>
        RET_LIC     = 10,       // card  not exist
        RET_CONFIG  = 11,       // config error
        RET_INVALID = 12,       // not support
        RET_EQUIV   = 13,
        RET_CRC     = 14,       // crc error 
    }


    /// <summary>
    /// smc002 info
    /// </summary>
    public struct SysInfo
    {
        /// <summary>
        /// C# structs use sequential layout by default, so the field order fixes the offsets. Each
        /// UInt32 takes 4 bytes. For example, card_axis_num is the 27th field, at offset 26 × 4 =
        /// 104.
        /// </summary>
        public UInt32 dog_serial_id;
        public UInt32 dog_axis_num;
        public UInt32 dog_axis_used;
        public UInt32 dog_ecam_num;
        public UInt32 dog_ecam_used;
        public UInt32 dog_vision_num;
        public UInt32 dog_vision_used;
        public UInt32 dog_plc_num;
        public UInt32 dog_plc_used;
        public UInt32 dog_hmi_num;
        public UInt32 dog_hmi_used;
        public UInt32 dog_comm_num;
        public UInt32 dog_comm_used;
        public UInt32 dog_cad_num;
        public UInt32 dog_cad_used;
        public UInt32 dog_crd_num;
        public UInt32 dog_crd_used;
        public UInt32 dog_moiton_num;
        public UInt32 dog_moiton_used;
        public UInt32 dog_date_flag;
        public UInt32 dog_date_year;
        public UInt32 dog_date_month;
        public UInt32 dog_date_day;
        public UInt32 ecat_axis_num;
        public UInt32 ecat_input_num;
        public UInt32 ecat_output_num;
        public UInt32 card_axis_num;
        public UInt32 card_input_num;
        public UInt32 card_output_num;
        /// <summary>
        /// res1 to res16 bring the struct to 45 fields, or 180 bytes. Removing any of them shrinks
        /// the struct and shifts every later offset.
        /// </summary>
        public UInt32 res1;
        public UInt32 res2;
        public UInt32 res3;
        public UInt32 res4;
        public UInt32 res5;
        public UInt32 res6;
        public UInt32 res7;
        public UInt32 res8;
        public UInt32 res9;
        public UInt32 res10;
        public UInt32 res11;
        public UInt32 res12;
        public UInt32 res13;
        public UInt32 res14;
        public UInt32 res15;
        public UInt32 res16;
    }
}
