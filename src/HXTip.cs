/*
 * Holds the configuration and state of one pipetting tip channel: liquid-level detection settings,
 * thresholds, calibration values, positions, check flags and a maximum volume. It also holds three
 * nested objects for aspirate parameters, dispense parameters and tip state. Every member is a
 * plain settable auto-property. The constructors fill in defaults, so a new instance is usable
 * before any caller sets values.
 */
using System;
using System.ComponentModel;

namespace DriverLibrary
{
    /// <summary>
    /// Callers read and write values directly through the auto-properties, and no setter runs extra
    /// logic.
    /// </summary>
    public class HXTip : INotifyPropertyChanged
    {
        /// <summary>
        /// DisplayName gives the label that ComponentModel-aware UI controls such as grids and
        /// property grids show for this property.
        /// </summary>
        [DisplayName("序号")]
        public int TipId { get; set; }
        // 描述名称
        [DisplayName("描述名称")]
        public String Name { get; set; }
        // 液面探测类型
        public int LiqDecType { get; set; }
        // 液面探测模式
        public int LiqDecMode { get; set; }
        // 液面探测灵敏度
        public int LiqDecSens { get; set; }
        // 液面探测速度
        public int LiqDetSpeed { get; set; }
        // 描述信息
        public string Description { get; set; }
        // 液面探测负向阈值
        public float EmptyThreshhold { get; set; }
        // 液面探测正向阈值
        public float BlockThreshhold { get; set; }
        // 液面探测泡沫阈值
        public float FoamThreshhold { get; set; }
        // 排液阶段：液面探测负向阈值
        public float DispenseEmptyThreshhold { get; set; }
        // 排液阶段：液面探测正向阈值
        public float DispenseBlockThreshhold { get; set; }
        // 系数校准比例值
        public float CalRatio { get; set; }
        // 系数校准偏移量值
        public float CalOffset { get; set; }
        /// <summary>
        /// These positions and the speed start at 0 from the constructor, and no conversion or
        /// range check is applied to them here.
        /// </summary>
        public float InitialPos { get; set; }
        public float DropDitiPos { get; set; }
        public float DropDitiSpeed { get; set; }
        public bool LiqDetEnable { get; set; }
        public bool IsCheckAspirate { get; set; }
        public bool IsCheckDispense { get; set; }
        public bool IsCheckTip { get; set; }
        /// <summary>
        /// DropDitiSign and TipCheckSign are the only string properties the constructor leaves
        /// unset, so they are null until a caller assigns them, while Name and Description start
        /// empty.
        /// </summary>
        public string DropDitiSign { get; set; }
        public string TipCheckSign { get; set; }
        // 最大吸试剂体积
        public float MaxVolume { get; set; }

        /// <summary>
        /// The per-axis channel offsets all start at 0.
        /// </summary>
        public float ChannelPosOffsetX { get; set; }
        public float ChannelPosOffsetY { get; set; }
        public float ChannelPosOffsetZ { get; set; }
        // 通道启用标志位; false: 通道关闭; true: 通道启用;
        public bool Enable { get; set; }

        /* 备注
            混匀座与液面接触间隙中捕获到问题：如果混匀座与液面接触之前已经有NoFoam信号
            混匀座与试剂液面一有接触，就制霸当前的混匀吸量检测的事件，造成混匀吸量检测失效
         * */
        // 吸液体积检测模式: 0: 仅检测液面,  1: 检测 液面+NoFoam,   2: 检测 NoFoam          
        public int AspirateCheckMode { get; set; }
        // 排液体积检测模式: 0: 液面检测,  1: 液面+BubbleResidue,   2: BubbleResidue          
        public int DispenseCheckMode { get; set; }

        /*------------------------ 吸液操作相关参数 --------------------------*/
        public HXAspirateParam AspirateParam { get; set; }

        /*------------------------ 排液操作相关参数 --------------------------*/
        public HXDispenseParam DispenseParam { get; set; }
        /*------------------------ 状态参数 --------------------------*/
        public HXTipState TipState { get; set; }

        /// <summary>
        /// Chains to HXTip(0), so a tip built without arguments gets TipId 0 and the same defaults
        /// as every other tip.
        /// </summary>
        public HXTip() : this(0)
        {

        }
        /// <summary>
        /// Sets 0 or false for every scalar except LiqDecSens, which gets 10, and LiqDetSpeed,
        /// which gets 200.
        /// </summary>
        public HXTip(int tipId)
        {
            TipId = tipId;
            Name = String.Empty;
            LiqDecType = 0;
            LiqDecMode = 0;
            LiqDecSens = 10;
            LiqDetSpeed = 200;
            ChannelPosOffsetX = 0;
            ChannelPosOffsetY = 0;
            ChannelPosOffsetZ = 0;
            Description = "";
            EmptyThreshhold = 0;
            BlockThreshhold = 0;
            FoamThreshhold = 0;
            DispenseEmptyThreshhold = 0;
            DispenseBlockThreshhold = 0;
            CalRatio = 0;
            CalOffset = 0;
            InitialPos = 0;
            DropDitiPos = 0;
            DropDitiSpeed = 0;
            LiqDetEnable = false;
            IsCheckAspirate = false;
            IsCheckDispense = false;
            IsCheckTip = false;
            MaxVolume = 0;

            Enable = false;
            AspirateCheckMode = 0;

            DispenseCheckMode = 0;

            // Each construction creates its own nested objects, so two tips share one only if a
            // caller assigns the same instance to both.
            AspirateParam = new HXAspirateParam();

            DispenseParam = new HXDispenseParam();

            TipState = new HXTipState();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns the same empty text for every tip, whatever its field values.
        /// </summary>
        public override string ToString()
        {
            return String.Empty;
        }
    }
}
