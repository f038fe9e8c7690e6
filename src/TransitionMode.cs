/*
 * Lists the transition modes. Each Description repeats its member name, so reading the description
 * gives the same text as ToString. NONE holds the default value 0.
 */
using System.ComponentModel;

namespace NordaNix
{
    public enum TransitionMode
    {
        [Description("NONE")]
        NONE,
        [Description("START_VELOCITY")]
        START_VELOCITY,
        [Description("CONSTANT_VELOCITY")]
        CONSTANT_VELOCITY,
        [Description("CORNER_DISTANCE")]
        CORNER_DISTANCE,
        [Description("MAX_CORNER_DEVIATION")]
        MAX_CORNER_DEVIATION,
        [Description("MAX_PATH_DEVIATION")]
        MAX_PATH_DEVIATION,
    }
}
