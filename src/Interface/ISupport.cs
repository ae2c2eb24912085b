/*
 * Controls support devices by integer id: lamps and fan units are opened, closed and queried, wind
 * speed is read, and alarm sensors are listed. Every method except GetAlarmSign returns an int and
 * passes values through out parameters.
 */
using System.Collections.Generic;

namespace DriverLibrary.Interface
{
    public interface ISupport
    {
        int OpenFloodlight(int id);//打开荧光
        int CloseFloodlight(int id);//关闭荧光
        int OpenSterilizingLamp(int id);//打开紫外灯
        int CloseSterilizingLamp(int id);//关闭紫外灯
        int OpenFFU(int id);//开FFU
        int CloseFFU(int id);//关FFU
        int SetFFUSpeed(int id, int speedRate);//设置FFU速度
        int GetFFUSpeed(int id, out int speedRate);//获取FFU
        int GetAnemograph(int id, out float value);//获取风速
        int GetFloodlightStatus(int id, out bool value);//获取荧光灯状态
        int GetSterilizingLampStatus(int id, out bool value);//获取紫外灯状态
        int GetFFUStatus(int id, out bool value);//获取FFU状态
        int GetFFUAlarmStatus(int id, out bool value);//获取FFU报警状态
        /// <summary>
        /// Returns the HXDI list directly instead of an int code.
        /// </summary>
        List<HXDI> GetAlarmSign();//获取报警传感器状态
    }
}
