/*
 * Holds homing settings with defaults: mode, direction, an optional Z-phase signal search, a
 * maximum and a search speed, acceleration, jerk, deceleration and two offsets, each labelled with
 * a DisplayName attribute.
 */
using System.ComponentModel;

namespace DriverLibrary
{
    public class HXHomeParam
    {
        [DisplayName("回零模式")]
        public int HomeMode { get; set; } = 0;

        [DisplayName("回零方向")]
        public EDir HomeDir { get; set; } = EDir.Positive;

        [DisplayName("搜寻Z相信号")]
        public bool IsHomeEzEnable { get; set; } = false;

        /// <summary>
        /// The default of 100 pairs with the default search speed of 10, so the search runs at one
        /// tenth of this speed unless either value is changed.
        /// </summary>
        [DisplayName("最大速度")]
        public float HomeVm { get; set; } = 100;

        [DisplayName("搜寻速度")]
        public float HomeVs { get; set; } = 10;

        [DisplayName("加速度[mm/s2]")]
        public float Acc { get; set; } = 15000;

        [DisplayName("加加速度")]
        public float AccAcc { get; set; } = 150000;

        [DisplayName("减速度[mm/s2]")]
        public float Dec { get; set; } = 15000;

        [DisplayName("回零偏移")]
        public float HomeOffset { get; set; } = 0;

        [DisplayName("原点偏移")]
        public float DatumOffset { get; set; } = 10;
    }
}
