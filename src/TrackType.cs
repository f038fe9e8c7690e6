/*
 * Names five track step kinds: two- and three-axis linear moves, a two-axis arc, and outputs in
 * millimetres or milliseconds. Each kind carries a Description attribute with its display text.
 */
using Microsoft.Win32;    // 注册表操作
using System.ComponentModel;
using System.Drawing;    // StringFormat
using System.Security.Cryptography;    // MD5
using System.Windows.Forms;

namespace NordaNix
{
    #region XML 分析相关
    public enum TrackType
    {
        [Description("2轴线性插补")]
        LINE2,
        [Description("2轴圆弧插补")]
        ARC2,
        [Description("3轴线性插补")]
        LINE3,
        [Description("输出(毫米)")]
        OUTPUT_MM,
        [Description("输出(毫秒)")]
        OUTPUT_MS,
    }
    #endregion
}
