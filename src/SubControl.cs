/*
 * Holds settings objects for motion and zone avoidance. HXMoveParam carries the speed,
 * acceleration, timing and mode values for a move. HXNoFlyZone describes a space by its points,
 * the arm and action types it applies to, and a detour path. Neither class holds logic beyond
 * defaults and text output, and the DisplayName attributes supply the labels that
 * System.ComponentModel consumers show.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DriverLibrary
{
    /// <summary>
    /// 海星的运动参数
    /// </summary>
    public class HXMoveParam
    {


        #region 基本信息

        [DisplayName("最大运动速度[mm/s]")]
        public float MaxSpeed { get; set; }
        [DisplayName("最大加速度")]
        public float MaxAcc { get; set; }
        [DisplayName("最大减速度")]
        public float MaxDec { get; set; }
        [DisplayName("加速时间")]
        public float AccTime { get; set; }
        [DisplayName("减速速时间")]
        public float DesTime { get; set; }
        [DisplayName("震静时间")] 
        public float CalmTime { get; set; }
        [DisplayName("运动模式")]
        public EMotionMode MotionMode { get; set; }
        [DisplayName("限制速度[mm/s]")]
        public float ForceSpeed { get; set; }
        [DisplayName("限制速度[mm/s]")]
        public float StartSpeed { get; set; }
        [DisplayName("限制速度[mm/s]")]
        public float EndSpeed { get; set; }

        #endregion


        #region 构造方法
        /// <summary>
        /// Every numeric field starts at zero and the mode at MotionMode_S, so a fresh instance
        /// describes a move with zero speed, acceleration and timing until the caller sets them.
        /// </summary>
        public HXMoveParam()
        {
            this.MaxSpeed = 0;
            this.MaxAcc = 0;
            this.MaxDec = 0;
            this.AccTime = 0;
            this.DesTime = 0;
            this.CalmTime = 0;
            this.ForceSpeed = 0;
            this.StartSpeed = 0;
            this.EndSpeed = 0;
            this.MotionMode = EMotionMode.MotionMode_S;
        }
        #endregion
        #region 序列化

        /// <summary>
        /// Formats seven values in a fixed order, labelling AccTime and DesTime as AccDelay and
        /// DecDelay. ForceSpeed, StartSpeed and EndSpeed do not appear in the text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Speed:{0},Acc:{1},Dec:{2},AccDelay:{3},DecDelay:{4},CalmDelay:{5},MoveMode:{6}", this.MaxSpeed, this.MaxAcc, this.MaxDec, this.AccTime, this.DesTime, this.CalmTime, this.MotionMode);
        }


        #endregion

    }

    /// <summary>
    /// 需要避让的非飞行区域
    /// </summary>
    public class HXNoFlyZone
    {
        /// <summary>
        /// 手臂号
        /// </summary>
        [DisplayName("手臂号")]
        public int ArmID { get; set; }
        /// <summary>
        /// 产生该非飞区的原因，即什么样的动作会产生这个非飞行区域（可以多个类型多种类型）
        /// </summary>
        [DisplayName("需要避让的接口类型")]
        public List<int> ActionTypes { get; set; }
        /// <summary>
        /// XYZ轴名称
        /// </summary>
        [DisplayName("XYZ轴名称")]
        public string[] XYZAxisNemes { get; set; }
        /// <summary>
        /// 构成空间的点
        /// </summary>
        [DisplayName("构成空间的点")]
        public Point3D[] SpacePoints { get; set; }
        /// <summary>
        /// 描述名称
        /// </summary>
        [DisplayName("描述名称")]
        public string Caption { get; set; }
        /// <summary>
        /// 绕行路径的点
        /// </summary>
        [DisplayName("绕行路径的点")]
        public Point3D[] DetourPathPoints { get; set; }
        /// <summary>
        /// 是否允许进入，若为false，则该空间为禁区
        /// </summary>
        [DisplayName("使能")]
        public bool IsAllowEntry { get; set; }
        /// <summary>
        /// 使能
        /// </summary>
        [DisplayName("使能")]
        public bool Enable { get; set; }
        /// <summary>
        /// 构造方法
        /// </summary>
        public HXNoFlyZone()
        {
            // Only Caption, ArmID and ActionTypes get values here. The three arrays stay null and
            // both flags stay false, so code reading XYZAxisNemes, SpacePoints or DetourPathPoints
            // must allow for null. ArmID defaults to 1, and ActionTypes starts as an empty list so
            // entries can be added directly.
            this.Caption = string.Empty;
            this.ArmID = 1;
            this.ActionTypes = new List<int>();
        }
    }
}
