using System;

namespace DriverLibrary
{
    /// <summary>
    /// Tip头模组状态类
    /// </summary>
    [Serializable]
    public class HXTipState
    {
        /// <summary>
        /// A new state reads as idle: zero pressure, not moving, and the position marked as never
        /// updated.
        /// </summary>
        public HXTipState()
        {
            State = 0;
            // DateTime.MinValue together with IsCurPosUpdated false means no position has been
            // received yet.
            CurPosUpdatedTime = DateTime.MinValue;
            AirPressure = 0;
            IsMove = false;

            IsCurPosUpdated = false;
        }

        /// <summary>
        /// 模块状态
        /// </summary>
        public int State { get; set; }

        /// <summary>
        /// 气压
        /// </summary>
        public float AirPressure { get; set; }

        /// <summary>
        /// 柱塞电机位置
        /// </summary>
        public float VolumePos { get; set; }

        /// <summary>
        /// 理论总容量值
        /// </summary>
        public float VolumePosTheoretical { get; set; }

        /// <summary>
        /// Z轴位置
        /// </summary>
        public float AxisPos { get; set; }

        /// <summary>
        /// 当前位置是否已经更新过
        /// </summary>
        public bool IsCurPosUpdated { get; set; }

        /// <summary>
        /// 当前位置上次更新时间
        /// </summary>
        public DateTime CurPosUpdatedTime { get; set; }


        /// <summary>
        /// 是否运动
        /// </summary>
        public bool IsMove { get; set; }
    }
}
