using DriverLibrary.Interface;

namespace DriverLibrary
{
    /// <summary>
    /// Default fan unit where every call returns 0 without touching any fan. Concrete drivers
    /// override these.
    /// </summary>
    public class FFUBase : DeviceBase, IFFU
    {
        /// <summary>
        /// FFU最大风速
        /// </summary>
        public float SpeedMax { get; set; }

        public override int Initial()
        {
            return 0;
        }

        public override int Open()
        {
           return 0;
        }

        public override int Close()
        {
            return 0;
        }

        public override void Dispose()
        {

        }

        /// <summary>
        /// 打开指定风扇
        /// </summary>
        /// <param name="id">第几个风扇</param>
        /// <returns></returns>
        public virtual int OpenFFU(int id)
        {
            return 0;
        }

        /// <summary>
        /// 关闭指定风扇
        /// </summary>
        /// <param name="id">第几个风扇</param>
        /// <returns></returns>
        public virtual int CloseFFU(int id)
        {
            return 0;
        }


        /// <summary>
        /// 设置指定的风扇的转速
        /// </summary>
        /// <param name="id">第几个风扇</param>
        /// <param name="speedRate">风扇速度（当前最大风速的速度百分比：0-100）</param>
        /// <returns></returns>
        public virtual int SetFFUSpeed(int id, int speedRate)
        {
            // speedRate is a percent of SpeedMax, for example 50 with SpeedMax 2 means 1. The base
            // does not check the 0 to 100 range.
            return 0;
        }

        /// <summary>
        /// 获取当前风扇的转速
        /// </summary>
        /// <param name="id">第几个风扇</param>
        /// <param name="speedRate">当前风扇速度（当前最大风速的速度百分比：0-100）</param>
        /// <returns></returns>
        public virtual int GetFFUSpeed(int id, out int speedRate)
        {
            // The out value must be assigned. The base always reports speed 0.
            speedRate = 0;
            return 0;
        }
    }
}
