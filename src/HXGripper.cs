/*
 * Holds the settings of one gripper as a flat set of numeric, boolean and text values, each
 * exposed as a property. Each property carries a DisplayName attribute that gives the label a
 * component-model editor, such as a property grid, shows for it. Every setter stores its value
 * directly with no validation, range check or ordering check, so any float, including a negative
 * one, is accepted. Both constructors end in the same block of defaults, so a new instance holds a
 * complete set of values before any are loaded into it.
 */
using System.ComponentModel;

namespace DriverLibrary
{
    public class HXGripper : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        #region 数据定义
        /// <summary>
        /// Every backing field below is assigned in the id constructor, so none is left at its
        /// language default by accident.
        /// </summary>
        private int             _GripperId;
        private string          _Name;
        private string          _MotionCaption;
        private float           _BaseWidth;
        private float           _BaseWidth2;
        private float           _ReferencePanelWidth;
        private float           _ReferencePanelLength;
        private float           _Force;
        private float           _ForceThreshold;
        private float           _YieldStartAxisxPos;
        private float           _YieldEndAxisxPos;
        private float           _YieldStartAxisyPos;
        private float           _YieldEndAxisyPos;
        private float           _InvalidRotateStartAxisyPos;
        private float           _YieldAxisYMovetoPos;
        private float           _YieldAxisGrabRotatetoPos;
        private float           _YieldTipStartGrabRotatePos;
        private float           _YieldTipCenterGrabFBPos;
        private bool            _IsRotateInHoming;
        private float           _CurrentValueObjectInHand;
        private bool            _IsCheckObjectInHand;
        private bool          _RotateEnable;
        private float           _OffsetX;
        private float           _OffsetY;
        private int             _InstallDirection;
        private float           _ReferenceTipOffsetY;
        #endregion

        #region 属性定义
        /// <summary>
        /// Editors show the DisplayName caption rather than the property name, so renaming a
        /// property leaves its caption unchanged, and editing a caption leaves the property name
        /// unchanged.
        /// </summary>
        [DisplayName("序号")]
        public int GripperId
        {
            get { return _GripperId; }
            set { _GripperId = value; }
        }
        [DisplayName("描述名称")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        [DisplayName("轴名称")]
        public string MotionCaption
        {
            get { return _MotionCaption; }
            set { _MotionCaption = value; }
        }
        [DisplayName("基础宽度")]
        public float BaseWidth
        {
            get { return _BaseWidth; }
            set { _BaseWidth = value; }
        }
        [DisplayName("基础宽度2")]
        public float BaseWidth2
        {
            get { return _BaseWidth2; }
            set { _BaseWidth2 = value; }
        }
        [DisplayName("参考板位宽度")]
        public float ReferencePanelWidth
        {
            get { return _ReferencePanelWidth; }
            set { _ReferencePanelWidth = value; }
        }
        [DisplayName("参考板位长度")]
        public float ReferencePanelLength
        {
            get { return _ReferencePanelLength; }
            set { _ReferencePanelLength = value; }
        }
        [DisplayName("抓取力值")]
        public float Force
        {
            get { return _Force; }
            set { _Force = value; }
        }
        [DisplayName("反馈力阈值")]
        public float ForceThreshold
        {
            get { return _ForceThreshold; }
            set { _ForceThreshold = value; }
        }
        /// <summary>
        /// The start and end values default to 520 and -100, so start is above end, but nothing in
        /// the setters keeps that order.
        /// </summary>
        [DisplayName("避让起始X轴坐标")]
        public float YieldStartAxisxPos
        {
            get { return _YieldStartAxisxPos; }
            set { _YieldStartAxisxPos = value; }
        }
        [DisplayName("避让终止X轴坐标")]
        public float YieldEndAxisxPos
        {
            get { return _YieldEndAxisxPos; }
            set { _YieldEndAxisxPos = value; }
        }
        [DisplayName("避让起始Y轴坐标")]
        public float YieldStartAxisyPos
        {
            get { return _YieldStartAxisyPos; }
            set { _YieldStartAxisyPos = value; }
        }
        [DisplayName("避让终止Y轴坐标")]
        public float YieldEndAxisyPos
        {
            get { return _YieldEndAxisyPos; }
            set { _YieldEndAxisyPos = value; }
        }
        [DisplayName("不能旋转到的板起始Y轴坐标")]
        public float InvalidRotateStartAxisyPos
        {
            get { return _InvalidRotateStartAxisyPos; }
            set { _InvalidRotateStartAxisyPos = value; }
        }
        [DisplayName("避让Y轴移动到坐标")]
        public float YieldAxisYMovetoPos
        {
            get { return _YieldAxisYMovetoPos; }
            set { _YieldAxisYMovetoPos = value; }
        }
        [DisplayName("避让旋转到坐标")]
        public float YieldAxisGrabRotatetoPos
        {
            get { return _YieldAxisGrabRotatetoPos; }
            set { _YieldAxisGrabRotatetoPos = value; }
        }
        [DisplayName("避让移液枪起始旋转角度坐标")]
        public float YieldTipStartGrabRotatePos
        {
            get { return _YieldTipStartGrabRotatePos; }
            set { _YieldTipStartGrabRotatePos = value; }
        }
        [DisplayName("避让移液枪中间Y坐标")]
        public float YieldTipCenterGrabFBPos
        {
            get { return _YieldTipCenterGrabFBPos; }
            set { _YieldTipCenterGrabFBPos = value; }
        }
        [DisplayName("回零前是否要旋转一个角度")]
        public bool IsRotateInHoming
        {
            get { return _IsRotateInHoming; }
            set { _IsRotateInHoming = value; }
        }
        /// <summary>
        /// This threshold is a float defaulting to 0.5 and is paired with IsCheckObjectInHand,
        /// which defaults to true.
        /// </summary>
        [DisplayName("夹持住物体时电流阈值")]
        public float CurrentValueObjectInHand
        {
            get { return _CurrentValueObjectInHand; }
            set { _CurrentValueObjectInHand = value; }
        }
        [DisplayName("是否检查夹持住物体")]
        public bool IsCheckObjectInHand
        {
            get { return _IsCheckObjectInHand; }
            set { _IsCheckObjectInHand = value; }
        }
        [DisplayName("旋转使能")]
        public bool RotateEnable
        {
            get { return _RotateEnable; }
            set { _RotateEnable = value; }
        }
        [DisplayName("X轴补偿")]
        public float OffsetX
        {
            get { return _OffsetX; }
            set { _OffsetX = value; }
        }
        [DisplayName("Y轴补偿")]
        public float OffsetY
        {
            get { return _OffsetY; }
            set { _OffsetY = value; }
        }
        /// <summary>
        /// Stored as a plain int with default 4; no enum or range limits which values may be set.
        /// </summary>
        [DisplayName("安装方向")]
        public int InstallDirection
        {
            get { return _InstallDirection; }
            set { _InstallDirection = value; }
        }
        [DisplayName("相对于移液枪Y偏移量")]
        public float ReferenceTipOffsetY
        {
            get { return _ReferenceTipOffsetY; }
            set { _ReferenceTipOffsetY = value; }
        }
        #endregion
        /// <summary>
        /// Chains to the id constructor with 0, so an instance built without an id gets exactly the
        /// same defaults, and callers that need a parameterless constructor can still create one.
        /// </summary>
        public HXGripper():this(0)
        {

        }

        public HXGripper(int gripperId)
        {
            // Written through the property while the remaining lines write fields directly; the
            // result is the same because every setter only stores its value.
            GripperId = gripperId;
            // Text settings start empty rather than null, so callers can read their length or
            // compare them without a null check.
            _Name = string.Empty;
            _MotionCaption = string.Empty;
            // Both base widths start at the same value, 75, so until one is changed they cannot be
            // told apart by value.
            _BaseWidth= 75;
            _BaseWidth2 = 75;
            _ReferencePanelWidth=85;
            _ReferencePanelLength=128;
            // Force and its threshold both start at 20, so the threshold equals the grip force
            // until one of them is set.
            _Force=20;
            _ForceThreshold=20;
            // The X and Y avoidance ranges share the same default pair, 520 down to -100, and
            // InvalidRotateStartAxisyPos also starts at 520.
            _YieldStartAxisxPos= 520;
            _YieldEndAxisxPos = -100;
            _YieldStartAxisyPos=520;
            _YieldEndAxisyPos=-100;
            _InvalidRotateStartAxisyPos=520;
            _YieldAxisYMovetoPos=130;
            _YieldAxisGrabRotatetoPos=10;
            _YieldTipStartGrabRotatePos=200;
            _YieldTipCenterGrabFBPos=180;
            // Rotation during homing and rotate enable both start off, while the object-in-hand
            // check starts on.
            _IsRotateInHoming=false;
            _CurrentValueObjectInHand=0.5f;
            _IsCheckObjectInHand=true;
            _RotateEnable=false;
            // Both offsets and the Y offset relative to the pipette start at zero.
            _OffsetX=0;
            _OffsetY=0;
            _InstallDirection=4;
            _ReferenceTipOffsetY = 0;

        }
    }
}
