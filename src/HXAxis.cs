using System;
using System.ComponentModel;

namespace DriverLibrary
{
    /// <summary>
    /// 轴的参数
    /// </summary>
    public class HXAxis : INotifyPropertyChanged
    {
        /// <summary>
        /// 卡号
        /// </summary>
        [DisplayName("卡号")]
        public int CardId { get; set; }

        /// <summary>
        /// 轴号
        /// </summary>
        [DisplayName("轴号")]
        public int AxisId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [DisplayName("描述名称")]
        public string Name { get; set; }

        /// <summary>
        /// 轴类型 0 线性轴 1旋转轴(回零统一)(运动统一)
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// Step脉冲
        /// </summary>
        public int InvertStep { get; set; }

        /// <summary>
        /// 描术 
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 脉冲当量
        /// </summary>
        public float DaLiang { get; set; }

        /// <summary>
        /// 正极限
        /// </summary>
        public float FsLimit { get; set; }

        /// <summary>
        /// 负极限（下极限）
        /// </summary>
        public float RsLimit { get; set; }

        /// <summary>
        /// 安全位置
        /// </summary>
        public float SafePos { get; set; }
        /// <summary>
        /// 安全位置2
        /// </summary>
        public float SafePos2 { get; set; }

        /// <summary>
        /// 当前脉冲
        /// </summary>
        public float CurPos { get; set; }

        /// <summary>
        /// 当前位置
        /// </summary>
        public float CurPosFeedback { get; set; }

        /// <summary>
        /// 位置反馈差最大绝对值
        /// </summary>
        public float PosDeviationLimit { get; set; }

        /// <summary>
        /// 是否启动位置反馈差报警
        /// </summary>
        public bool IsPosDeviationCheck { get; set; } = true;

        /// <summary>
        /// 跟随误差限制
        /// </summary>
        public float FollowupDeviationLimit { get; set; }

        /// <summary>
        /// 是否更新过位置信息
        /// </summary>
        public bool IsCurPosUpdated { get; set; }

        /// <summary>
        /// 位置信息更新时间
        /// </summary>
        public DateTime CurPosUpdatedTime { get; set; }

        /// <summary>
        /// 是否附加控制伺服开关
        /// </summary>
        public bool IsAdditionalServoOn { get; set; } = false;

        /// <summary>
        /// 是否控制刹车开关
        /// </summary>
        public bool IsAdditionalBrake { get; set; } = false;

        /// <summary>
        /// 是否是圆型运动轴，用于规划两轴直线和一轴圆运动控制插补
        /// </summary>
        public bool IsRotateAxis { get; set; } = false;

        /// <summary>
        /// 力值
        /// </summary>
        [DisplayName("力值")]
        public float Force { get; set; } = 20f;

        /// <summary>
        /// 当前力值
        /// </summary>
        [DisplayName("当前力值")]
        public float CurForce { get; set; } = 20f;

        /// <summary>
        /// 是否回零过
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool IsHomed
        {
            // Marked XmlIgnore, so homing state is never written to or read from the saved XML
            // settings; a reloaded axis starts unhomed.
            get; set;
        }

        /// <summary>
        /// 回零参数
        /// </summary>
        public HXHomeParam HomeParam
        {
            get;set;
        }

        /// <summary>
        /// 运动参数 包含速度、加减速等
        /// </summary>
        public HXMoveParam MoveParam
        {
            get;set;
        }

        /// <summary>
        /// 轴的运动状态 其中包含了传过来的轴状态、伺服报警状态、报警代码等实时数据
        /// </summary>
        public HXAxisState AxisState
        {
            get; set;
        }


        /// <summary>constructor</summary>
        public HXAxis() : this(0) { }
        /// <summary>
        /// Sets every property explicitly, so an axis built with only an id has usable defaults:
        /// unit pulse scaling, travel limits of plus and minus 20000, both safe positions at zero.
        /// </summary>
        public HXAxis(int axisId)
        {
            this.AxisId = axisId;

            IsRotateAxis = false;
            // Pulse scaling of 1 keeps positions equal to pulse counts until a real value is
            // configured.
            DaLiang = 1f;       //脉冲当量
            SafePos = 0f;       //安全位置
            FsLimit = 20000f;   //正极限
            RsLimit = -20000f;  //负极限
            SafePos2 = 0f;      //安全位置2
            
            // MoveParam, HomeParam and AxisState are created here so ToString and any caller can
            // read their members without a null check; ToString reads MoveParam and HomeParam
            // directly.
            MoveParam = new HXMoveParam(); //复杂类型需要 先创建对象
            IsHomed = false;
            Force = 20f;        //轴力综合值
            CurForce = 20f;     //当前轴力综合值

            // Feedback deviation limit and following error limit are in the same length unit as
            // positions; 3 here is noted as 3mm.
            PosDeviationLimit = 0.2f;             //位置反馈差
            FollowupDeviationLimit = 3f;     //跟随误差3mm

            HomeParam = new HXHomeParam(); //复杂类型需要 先创建对象
            AxisState = new HXAxisState(); //复杂类型需要 先创建对象

            this.CardId = 0;
            this.Name = string.Empty;
            this.Type = 0;
            this.InvertStep = 0;
            this.Description = string.Empty;
            this.CurPos = 0f;
            this.CurPosFeedback = 0f;
            this.IsPosDeviationCheck = true;
            this.IsCurPosUpdated = false;
            // DateTime.MinValue together with IsCurPosUpdated false marks that no position reading
            // has arrived yet.
            this.CurPosUpdatedTime = DateTime.MinValue;
            this.IsAdditionalServoOn = false;
            this.IsAdditionalBrake = false;
            // Force is set again here to the same 20 used above and in its initializer, so all
            // three agree.
            this.Force = 20f;
        }

        /// <summary>Event</summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public override string ToString()
        {
            // Output is the axis id, max speed, max acceleration, max deceleration and home speed,
            // each prefixed by an underscore, e.g. axis 2 with speeds 100, 500, 500 and home speed
            // 10 gives "_2_100_500_500_10".
            return string.Format("_{0}_{1}_{2}_{3}_{4}", this.AxisId, this.MoveParam.MaxSpeed, this.MoveParam.MaxAcc, this.MoveParam.MaxDec, this.HomeParam.HomeVm);
        }
    }

}
