/*
 * Defines the enumerations that the driver contracts use for axis hardware kinds, logical axis
 * roles, move direction, homing modes and motion profiles. Several members carry Description
 * attributes with display labels, which System.ComponentModel supplies. Every member value is set
 * explicitly, so the numbers are what matter when a value is stored or cast from an integer.
 */
using System.ComponentModel;

namespace DriverLibrary
{
    /// <summary>
    /// The values are not contiguous: there is no 5 and nothing between 10 and 65. Casting an
    /// arbitrary stored integer can therefore give an undefined member, which Enum.IsDefined can
    /// detect.
    /// </summary>
    public enum Atype
    {
        Virtual = 0,
        PulseType = 1,
        AnalogSignal = 2,
        QuadratureEncoder = 3,
        StepEncoder = 4,
        PulseEncoder = 6,
        Pulse_EZ = 7,
        ZCan_Pulse = 8,
        ZCan_QuadratureEncoder = 9,
        ZCan_PulseEncoder = 10,
        ECat_65 = 65,
        ECat_66 = 66,
        ECat_67 = 67,
        ECat_68 = 68
    }

    /// <summary>
    /// Values run consecutively from 0 to 41, so an array of 42 entries indexed by the cast value
    /// covers every member.
    /// </summary>
    public enum AxisType
    {
        AxisX = 0,
        AxisX2 = 1,
        AxisY1 = 2,
        AxisY2 = 3,
        AxisZ1 = 4,
        AxisZ2 = 5,
        AxisS1 = 6,
        AxisS2 = 7,
        AxisS3 = 8,
        AxisS4 = 9,
        AxisS5 = 10,
        AxisS6 = 11,
        AxisS7 = 12,
        AxisS8 = 13,
        AxisPump1 = 14,
        AxisPump2 = 15,
        AxisPump3 = 16,
        AxisPump4 = 17,
        AxisGrabUD = 18,
        AxisGrabFB = 19,
        AxisGrabRotate = 20,
        AxisGrab = 21,
        AxisChoiceChannelY1 = 22,
        AxisChoiceChannelY2 = 23,
        AxisChoiceChannelY3 = 24,
        AxisChoiceChannelY4 = 25,
        AxisChoiceChannelY5 = 26,
        AxisChoiceChannelY6 = 27,
        AxisChoiceChannelY7 = 28,
        AxisChoiceChannelY8 = 29,
        AxisChoiceChannelZ1 = 30,
        AxisChoiceChannelZ2 = 31,
        AxisChoiceChannelZ3 = 32,
        AxisChoiceChannelZ4 = 33,
        AxisChoiceChannelZ5 = 34,
        AxisChoiceChannelZ6 = 35,
        AxisChoiceChannelZ7 = 36,
        AxisChoiceChannelZ8 = 37,
        AxisSD = 38,
        AxisShaker = 39,
        Gripper1 = 40,
        Gripper2 = 41
    }

    public enum EDir
    {
        /// <summary>
        /// The values are +1 and -1, so the cast value works as a sign multiplier:
        /// (int)EDir.Negative * 5 gives -5.
        /// </summary>
        [Description("正方向")]
        Positive = 1,
        [Description("负方向")]
        Negative = -1
    }

    /// <summary>
    /// The numbering skips 7, so ORGPositive is 8 and ORGNegative is 9, not 7 and 8.
    /// </summary>
    public enum EHomeMode
    {
        [Description("不回零")]
        None = 0,
        [Description("Z相正向回零")]
        EZPositive = 1,
        [Description("Z相负向回零")]
        EZNegative = 2,
        [Description("原点正向回零+反找")]
        ORGPositiveAndBack = 3,
        [Description("原点负向回零+反找")]
        ORGNegativeAndBack = 4,
        [Description("原点正向+反找+Z相信号")]
        ORGPositiveAndBackEZ = 5,
        [Description("原点负向+反找+Z相信号")]
        ORGNegativeAndBackEZ = 6,
        [Description("原点正向回零")]
        ORGPositive = 8,
        [Description("原点负向回零")]
        ORGNegative = 9
    }

    public enum EMotionMode
    {
        /// <summary>
        /// S-profile is 0, which is also the default value of an uninitialised EMotionMode field.
        /// </summary>
        [Description("S形运动")]
        MotionMode_S = 0,
        [Description("T形运动")]
        MotionMode_T = 1
    }
}
