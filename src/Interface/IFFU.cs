/*
 * Controls fan units by integer id: open, close, set speed and read speed back, with a settable
 * SpeedMax property.
 */
namespace DriverLibrary.Interface
{
    public interface IFFU
    {
        float SpeedMax { get; set; }
        int OpenFFU(int id);//开风机
        int CloseFFU(int id);//关风机
        int SetFFUSpeed(int id, int speedRate);//设置风机速度
        int GetFFUSpeed(int id,out int speedRate);//获风机速度
    }
}
