/*
 * Reads a distance into an out float, with samplingCount defaulting to five.
 */
namespace DriverLibrary.Interface
{
    public interface IDistanceMesure
    {
        int GetDistance(HXDistaneMeasure hxDistaneMeasure, out float value, int samplingCount = 5);
    }
}
