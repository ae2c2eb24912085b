/*
 * Holds four float motion settings for aspiration, seeded with defaults in the constructor,
 * labelled through DisplayName attributes and flattened into one text line by ToString.
 */
using System.ComponentModel;

namespace DriverLibrary
{
    public class HXAspirateParam
    {
        public HXAspirateParam()
        {
            MaxSpeed = 3000;
            Acc = 30000;
            StartSpeed = 200;
            StopSpeed = 200;
        }

        [DisplayName("最大速度(n*ul/s)")]
        public float MaxSpeed { get; set; }
        [DisplayName("加速度(n*ul/s2)")]
        public float Acc { get; set; }
        [DisplayName("开始速度(n*ul/s)")]
        public float StartSpeed { get; set; }
        [DisplayName("结束速度(n*ul/s)")]
        public float StopSpeed { get; set; }


        public override string ToString()
        {
            // Gives key:value pairs joined by underscores, e.g. the defaults yield
            // MaxSpeed:3000_Acc:30000_StartSpeed:200_StopSpeed:200.
            return string.Format("MaxSpeed:{0}_Acc:{1}_StartSpeed:{2}_StopSpeed:{3}", MaxSpeed, Acc, StartSpeed, StopSpeed);
        }
    }
}
