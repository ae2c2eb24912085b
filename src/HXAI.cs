using System.ComponentModel;

namespace DriverLibrary
{
    public class HXAI : INotifyPropertyChanged
    {
        /// <summary>
        /// 卡号
        /// </summary>
        [DisplayName("卡号")]
        public int CardId { get; set; }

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

        private float _Value;
        /// <summary>
        /// 信号值
        /// </summary>
        [DisplayName("信号值")]
        public float Value
        { get { return _Value; }
            // The value is checked only at assignment. Changing a limit later leaves the stored
            // value as it was.
            set
            {
                // Clamping applies when the maximum is nonzero and exceeds the minimum, a minimum
                // of 0 included; for example, with limits 0 and 8149, setting 9000 stores 8149.
                if (MaxValue != 0 && MaxValue > MinValue)
                {
                    if (value < MinValue)
                    {
                        _Value = MinValue;
                    }
                    else if (value > MaxValue)
                    {
                        _Value = MaxValue;
                    }
                    else
                    {
                        _Value = value;
                    }
                }
                else
                {
                    _Value = value;
                }
            }
        }

        /// <summary>
        /// 最大信号值
        /// </summary>
        [DisplayName("最大信号值")]
        public float MaxValue { get; set; }
        /// <summary>
        /// 最小信号值
        /// </summary>
        [DisplayName("最小信号值")]
        public float MinValue { get; set; }

        /// <summary>
        /// 属性值改变
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public HXAI()
        {
            CardId = 0;
            Name = string.Empty;
            // The limits are set before Value, so the assignment on the next line sees them and
            // clamps within 0..8149.
            MaxValue = 8149f;
            MinValue = 0;
            Value = SignalIndex = 0;
        }
    }
}
