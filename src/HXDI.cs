/*
 * Holds one digital input's state and raises PropertyChanged and SignalChanged when its stored
 * value changes. A write to Value applies the interface inversion flag first, then compares the
 * result with the last stored value, so repeated identical writes raise nothing.
 */
using System.ComponentModel;
using System;

namespace DriverLibrary
{
    /// <summary>
    /// 数字量输入定义
    /// </summary>
    public class HXDI : INotifyPropertyChanged
    {
        private bool _value;
        /// <summary>
        /// Null until the first write, so the first assignment always raises both events, even when
        /// it stores false.
        /// </summary>
        private bool? _lastValue;

        /// <summary>
        /// 输入所在卡号
        /// </summary>
        [DisplayName("卡号")]
        public int CardId { get; set; }

        /// <summary>
        /// 信号索引
        /// </summary>
        [DisplayName("信号索引")]
        public float SignalIndex { get; set; }

        /// <summary>
        /// 输入描述
        /// </summary>
        [DisplayName("描述名称")]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// 是否硬件取反输出
        /// </summary>
        public bool IsHardwareInvertSign { get; set; }

        /// <summary>
        /// 是否界面取反输出
        /// </summary>
        public bool IsInvertSign { get; set; }

        /// <summary>
        /// 输入值
        /// </summary>
        [DisplayName("信号值")]
        public bool Value
        {
            get
            {
                return this._value;
            }
            set
            {
                // With IsInvertSign true, writing true stores false, and the getter returns that
                // already inverted value.
                this._value = this.IsInvertSign ? !value : value;
                // Example: after true is stored, writing true again stores the same value, so the
                // setter returns here without raising either event.
                if (this._lastValue.HasValue && this._lastValue.Value == this._value)
                {
                    return;
                }
                this._lastValue = this._value;
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Value"));
                }
                if (this.SignalChanged != null)
                {
                    // Passes the input's Name with the stored value so handlers can tell inputs
                    // apart.
                    this.SignalChanged(this, new SignalChangedEventArgs(this.Name, this._value));
                }
            }
        }


        /// <summary>
        /// 输入变化事件
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        public event SignalChangedEventHandler SignalChanged;

    }

    /// <summary>
    /// Read-only payload delivered to SignalChanged handlers.
    /// </summary>
    public class SignalChangedEventArgs : EventArgs
    {
        public readonly string Name;
        public readonly bool Value;
        public SignalChangedEventArgs(string name, bool value)
        {
            this.Name = name;
            this.Value = value;
        }
    }

    public delegate void SignalChangedEventHandler(object sender, SignalChangedEventArgs e);
}
