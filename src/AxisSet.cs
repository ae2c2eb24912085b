/*
 * Holds string identifiers for a set of axes and a gripper as single values and string arrays,
 * with no logic of its own.
 */
namespace DriverLibrary
{
    public class AxisSet
    {
        public string AxisX { get; set; }
        public string AxisY { get; set; }
        public string AxisZ { get; set; }
        public string AxisS { get; set; }

        public string AxisGrabUD { get; set; }
        public string AxisGrabFB { get; set; }
        public string AxisGrabRotate { get; set; }
        public string AxisGrab { get; set; }

        public string AxisSD { get; set; }
        public string AxisShaker { get; set; }

        /// <summary>
        /// Nothing here sets these arrays or checks that they have matching lengths.
        /// </summary>
        public string[] AxisOthersZ { get; set; }
        public string[] AxisChoiceChannelS { get; set; }
        public string[] AxisChoiceChannelY { get; set; }
        public string[] AxisChoiceChannelZ { get; set; }
        public string[] AxisAddLiquidChannelP { get; set; }
        public string Gripper { get; set; }
        /// <summary>
        /// Sets nothing, so every property stays null until a caller assigns it.
        /// </summary>
        public AxisSet()
        {

        }
    }
}
