/*
 * Assigns the I/O point used as an axis's home, forward limit, reverse limit and alarm input,
 * keyed by card and axis id.
 */
namespace DriverLibrary
{
    public interface ISpecialDIO
    {
        int SetHomeIO(int cardId, int axisId, float ioValue);
        int SetFwdLimitIO(int cardId, int axisId, float ioValue);
        int SetRevLimitIO(int cardId, int axisId, float ioValue);
        int SetAlarmIO(int cardId, int axisId, float ioValue);
    }
}
