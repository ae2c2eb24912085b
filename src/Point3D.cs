/*
 * Holds one point as X, Y, Z and R, plus the extra angles Rx and Ry and four avoidance offsets
 * applied when the point collides. The constructors fill progressively more of these values, and
 * any value a constructor does not take starts at zero.
 */
namespace DriverLibrary
{
    /// <summary>
    /// 三轴坐标点
    /// </summary>
    public class Point3D
    {
        /// <summary>
        /// Every value keeps the float default of zero.
        /// </summary>
        public Point3D()
        {
        }

        public Point3D(float x, float y, float z, float r)
        {
            X = x;
            Y = y;
            Z = z;
            R = r;

            // This form takes only X, Y, Z and R, so the extra angles and offsets are zero.
            Rx = 0;
            Ry = 0;

            AviodOffsetX = 0;
            AviodOffsetY = 0;
            AviodOffsetZ = 0;
            AviodOffsetR = 0;
        }

        public Point3D(float x, float y, float z, float r,float rx, float ry)
        {
            X = x;
            Y = y;
            Z = z;
            R = r;
            Rx = rx;
            Ry = ry;

            AviodOffsetX = 0;
            AviodOffsetY = 0;
            AviodOffsetZ = 0;
            AviodOffsetR = 0;
        }

        /// <summary>
        /// This is the only constructor that sets the avoidance offsets; for example, aviodOffsetZ
        /// 5 gives AviodOffsetZ 5.
        /// </summary>
        public Point3D(float x, float y, float z, float r, float rx, float ry,float aviodOffsetX,float aviodOffsetY,float aviodOffsetZ, float aviodOffsetR)
        {
            X = x;
            Y = y;
            Z = z;
            R = r;
            Rx = rx;
            Ry = ry;
            AviodOffsetX = aviodOffsetX;
            AviodOffsetY = aviodOffsetY;
            AviodOffsetZ = aviodOffsetZ;
            AviodOffsetR = aviodOffsetR;
        }

        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }
        public float R { get; set; }

        public float Rx { get; set; }

        public float Ry { get; set; }

        // 点位发生碰撞，躲避动作的偏移量
        public float AviodOffsetX { get; set; }
        public float AviodOffsetY { get; set; }
        public float AviodOffsetZ { get; set; }
        public float AviodOffsetR { get; set; }
    }
}
