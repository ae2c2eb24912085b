using System.Collections.Generic;
using DriverLibrary.Interface;
 
namespace DriverLibrary    // 定义命名空间  
{
    /// <summary>
    /// 外设通用设备基类
    /// </summary>
    public class SupportBase : DeviceBase, ISupport
    {
        /// <summary>
        /// Lifecycle methods succeed without touching hardware, so a device with no real connection
        /// still passes initialisation.
        /// </summary>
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

        /// <summary>
        /// Nothing is held by this base class, so there is nothing to release here.
        /// </summary>
        public override void Dispose()
        {
        }

        /// <summary> 
        /// 打开光板 
        /// </summary> 
        /// <param name="id">序号</param> 
        /// <returns>0，请求成功；负数，请求失败</returns> 
        public virtual int OpenFloodlight(int id)
        {
            // Every operation returns 0 (success) until a concrete driver overrides it; negative
            // values are reserved for failures.
            return 0;
        }

        /// <summary> 
        /// 关闭光板 
        /// </summary> 
        /// <param name="id">序号</param> 
        /// <returns>0，请求成功；负数，请求失败</returns> 
        public virtual int CloseFloodlight(int id)
        {
            return 0;
        }

        /// <summary> 
        /// 打开灭菌灯 
        /// </summary> 
        /// <param name="id">序号</param> 
        /// <returns>0，请求成功；负数，请求失败</returns> 
        public virtual int OpenSterilizingLamp(int id)
        {
            return 0;
        }

        /// <summary> 
        /// 关闭灭菌灯 
        /// </summary> 
        /// <param name="id">序号</param> 
        /// <returns>0，请求成功；负数，请求失败</returns> 
        public virtual int CloseSterilizingLamp(int id)
        {
            return 0;
        }

        /// <summary> 
        /// 打开风机 
        /// </summary> 
        /// <param name="id">序号</param> 
        /// <returns>0，请求成功；负数，请求失败</returns> 
        public virtual int OpenFFU(int id)
        {
            return 0;
        }

        /// <summary> 
        /// 关闭风机 
        /// </summary> 
        /// <param name="id">序号</param> 
        /// <returns>0，请求成功；负数，请求失败</returns> 
        public virtual int CloseFFU(int id)
        {
            return 0;
        }

        /// <summary> 
        /// 设置风机转速
        /// </summary> 
        /// <param name="id">序号</param> 
        /// <param name="speedRate">转速</param> 
        /// <returns>0，请求成功；负数，请求失败</returns> 
        public virtual int SetFFUSpeed(int id, int speedRate)
        {
            // The speed rate is accepted without any range check and has no effect here.
            return 0;
        }

        /// <summary> 
        /// 获得风机转速
        /// </summary> 
        /// <param name="id">序号</param> 
        /// <param name="speedRate">转速</param> 
        /// <returns>0，请求成功；负数，请求失败</returns> 
        public virtual int GetFFUSpeed(int id, out int speedRate)
        {
            // Zero is reported as the speed so callers always get a defined value alongside the
            // success code; it is not a measured reading.
            speedRate = 0;
            return 0;
        }

        /// <summary> 
        /// 获得风速仪风速值 
        /// </summary> 
        /// <param name="id">序号</param> 
        /// <param name="value">风速值</param>
        /// <returns>0，请求成功；负数，请求失败</returns> 
        public virtual int GetAnemograph(int id, out float value)
        {
            // The out value must be assigned before returning; 0 here means no sensor was read,
            // not still air.
            value = 0f;
            return 0;
        }

        /// <summary> 
        /// 获取光板打开状态
        /// </summary> 
        /// <param name="id">序号</param> 
        /// <param name="value">打开状态值，true-打开，false-关闭</param> 
        /// <returns>0，请求成功；负数，请求失败</returns> 
        public virtual int GetFloodlightStatus(int id, out bool value)
        {
            // Reports the floodlight as off while still returning success, so a caller cannot tell
            // an unimplemented driver from a real off state.
            value = false;
            return 0;
        }

        /// <summary> 
        /// 获取灭菌灯打开状态 
        /// </summary> 
        /// <param name="id">序号</param> 
        /// <param name="value">打开状态值，true-打开，false-关闭</param> 
        /// <returns>0，请求成功；负数，请求失败</returns> 
        public virtual int GetSterilizingLampStatus(int id, out bool value)
        {
            value = false;
            return 0;
        }

        /// <summary> 
        /// 获取风机打开状态 
        /// </summary> 
        /// <param name="id">序号</param> 
        /// <param name="value">打开状态值，true-打开，false-关闭</param> 
        /// <returns>0，请求成功；负数，请求失败</returns> 
        public virtual int GetFFUStatus(int id, out bool value)
        {
            value = false;
            return 0;
        }

        /// <summary> 
        /// 获取FFU报警状态 
        /// </summary> 
        /// <param name="id">序号</param> 
        /// <param name="value">报警状态,true-报警，false-未报警</param> 
        /// <returns>0，请求成功；负数，请求失败</returns> 
        public virtual int GetFFUAlarmStatus(int id, out bool value)
        {
            // No alarm is ever raised by this base class; a concrete driver must override this to
            // surface FFU faults.
            value = false;
            return 0;
        }

        /// <summary>
        /// 获取报警信号
        /// </summary>
        /// <returns>报警信号列表</returns>
        public virtual List<HXDI> GetAlarmSign()
        {
            // A fresh empty list is returned on each call, so callers can iterate or add to it
            // without a null check.
            return new List<HXDI>();
        }
    }
}
