/*
 * Carries an integer code and a text message from a device to alarm event handlers, as standard
 * .NET event data.
 */
using System;

namespace DriverLibrary
{
    /// <summary>
    /// 警報/狀態事件參數。
    /// </summary>
    public class AlarmEventArgs : EventArgs
    {
        public int Code { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// Both values are stored exactly as given, with no range or null checks.
        /// </summary>
        public AlarmEventArgs(int code, string message)
        {
            Code = code;
            Message = message;
        }
    }

    /// <summary>
    /// 警報事件處理委派。
    /// </summary>
    public delegate void AlarmEventHandler(object sender, AlarmEventArgs e);
}
