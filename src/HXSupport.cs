/*
 * Holds one numbered support entry with a description name and an FFU name, and labels each field
 * for display through DisplayName. Change notifications go out only when a caller invokes
 * OnPropertyChanged, since the auto-property setters never raise it.
 */
using System.ComponentModel;

namespace DriverLibrary
{
    public class HXSupport : INotifyPropertyChanged
    {
        #region 属性

        #region 事件

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        [DisplayName("序号")]
        public int SupportId { get; set; } = 0;


        [DisplayName("描述名称")]
        public string Name { get; set; } = string.Empty;

        [DisplayName("FFU名称")]
        public string FFUName { get; set; } = string.Empty;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public HXSupport():this(0)
        {
            
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public HXSupport(int supportId) 
        {
            // The parameterless constructor passes 0 here, matching the property's own
            // initializer.
            this.SupportId = supportId;
        }

        /// <summary>
        /// 通知属性发生了变化
        /// </summary>
        /// <param name="propertyName">属性名</param>
        public void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null, so this check skips raising it.
            if (this.PropertyChanged != null)
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
