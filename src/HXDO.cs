using System.ComponentModel;

namespace DriverLibrary
{
    /// <summary>
    /// 数字输出参数设置
    /// </summary>
    public class HXDO : INotifyPropertyChanged
    {
        /// <summary>
        /// 卡号
        /// </summary>
        [DisplayName("卡号")]
        public int CardId { get ; set; }

        /// <summary>
        /// 信号索引
        /// </summary>
        [DisplayName("信号索引")]
        public float SignalIndex { get; set; }

        /// <summary>
        /// 描述名称
        /// </summary>
        [DisplayName("描述名称")]
        public string Name { get; set; }

        /// <summary>
        /// 是否反向信号
        /// </summary>
        public bool IsInvertSign { get; set; }

        /// <summary>
        /// 信号值
        /// </summary>
        [DisplayName("信号值")]
        public bool Value { get; set; }

        /// <summary>
        /// 延时输出
        /// </summary>
        [DisplayName("延时输出")]
        public int DelayTime { get ; set; }

        /// <summary>
        /// 延时输出
        /// </summary>
        [DisplayName("延时输出")]
        public int DelayTimeAfter { get; set; }

        /// <summary>
        /// 属性值改变
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every field starts at a neutral default: card 0, signal index 0, an empty name instead
        /// of null, no inversion, output off, and both delays zero. A record made without settings
        /// therefore describes an uninverted, undelayed, inactive output.
        /// </summary>
        public HXDO()
        {
            CardId = 0;
            DelayTime = 0;
            Name = string.Empty;
            DelayTimeAfter = 0;
            SignalIndex = 0;
            IsInvertSign = false;
            Value = false;
        }
    }
}
