/*
 * Abstract base for devices: subclasses implement Initial, Open, Close and Dispose, while the base
 * holds per-instance lifecycle flags and a connection flag. Alarms pass through RaiseAlarmEvent to
 * OnAlarm subscribers, with the device as sender. GlobalSpeed, IsEMGStop and EMGStopType are
 * static, so every instance shares them.
 */
using System;

namespace DriverLibrary
{
    public abstract class DeviceBase : IDisposable
    {
        // --- 配置/內部狀態 ---
        public int DeviceId { get; set; }          // 設備識別
        public string DeviceName { get; set; }     // 設備名稱

        /// <summary>
        /// 全域速度 (0.0 ~ 100.0)。
        /// </summary>
        public static float GlobalSpeed = 100.0f;

        // 供派生類參考連線狀態的欄位
        protected bool _connected;

        // --- 生命週期狀態 ---
        public bool IsInitial { get; set; }     // 是否已完成初始化
        public bool IsRunning { get; set; }     // 動作中
        public bool IsStop { get; set; }        // 已停止（但可能尚未斷線）

        /// <summary>
        /// The property and subclasses use the same field, so setting either one has no validation
        /// or side effects.
        /// </summary>
        protected bool _isPownonComplete; // 提供給派生類取用的欄位
        public bool IsPownonComplete
        {
            get => _isPownonComplete;
            set => _isPownonComplete = value;
        }

        protected bool _isHomeComplete; // 提供給派生類取用的欄位
        public bool IsHomeComplete
        {
            get => _isHomeComplete;
            set => _isHomeComplete = value;
        }

        // --- 連線狀態（由子類管理真實硬體連線） ---
        public virtual bool Connected
        {
            // Because Connected is virtual, an override can bypass _connected.
            get => _connected;
            set => _connected = value;
        }

        /// <summary>
        /// 硬體急停狀態旗標 (Static)。
        /// </summary>
        public static bool IsEMGStop = false;

        /// <summary>
        /// 急停發生的原因類型 (Static)。
        /// </summary>
        public static int EMGStopType = 1;

        // --- 警報事件 ---
        public event AlarmEventHandler OnAlarm;

        /// <summary>
        /// 統一的警報事件觸發中介方法。
        /// 所有派生類別應該呼叫此方法而非直接 Invoke(OnAlarm?.Invoke(...))。
        /// </summary>
        public virtual void RaiseAlarmEvent(AlarmEventArgs args)
        {
            // The null check means raising an alarm with no subscribers does nothing; subscribed
            // handlers run synchronously on the calling thread.
            if (OnAlarm != null)
            {
                OnAlarm(this, args);
            }
        }

        // --- 生命週期契約 ---
        public DeviceBase()
        {
            // 建構預設：尚未連線、尚未初始化
            _connected = false;
            // IsRunning, IsStop and both completion flags keep the bool default of false.
            IsInitial = false;
        }

        /// <summary>
        /// The base class never reads these integer results; their meaning is left to each
        /// subclass.
        /// </summary>
        public abstract int Initial();

        public abstract int Open();

        public abstract int Close();

        public abstract void Dispose();
    }
}
