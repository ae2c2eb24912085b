/*
 * Plain record for one signal that holds a card number, a signal index, a descriptive name and a
 * value, each labelled with a DisplayName attribute for display.
 */
using System.ComponentModel;

namespace DriverLibrary
{
    public class HXAO : INotifyPropertyChanged
    {
        [DisplayName("卡号")]
        public int CardId { get; set; } = 0;

        [DisplayName("信号索引")]
        public float SignalIndex { get; set; } = 0;

        [DisplayName("描述名称")]
        public string Name { get; set; } = string.Empty;


        [DisplayName("信号值")]
        public float Value { get; set; } = 0;

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
