/*
 * Holds the four float motion settings for the dispensing motor, seeded in the constructor with
 * larger defaults than the aspirate set, labelled through DisplayName attributes and written as
 * one line by ToString in the same key:value form.
 */
using System.ComponentModel;

namespace DriverLibrary
{
    /// <summary>
    /// 吐液电机参数
    /// </summary>
    public class HXDispenseParam
    {
        public HXDispenseParam()
        {
            MaxSpeed = 8000;
            Acc = 300000;
            StartSpeed = 3000;
            StopSpeed = 3000;
        }

        /// <summary>
        /// 最大速度(n*ul/s)
        /// </summary>
        [DisplayName("最大速度[n*ul/s]")]
        public float MaxSpeed { get; set; }

        /// <summary>
        /// 加速度
        /// </summary>
        [DisplayName("加速度[mm/s2]")]
        public float Acc { get; set; }

        /// <summary>
        /// 开始速度
        /// </summary>
        [DisplayName("开始速度")]
        public float StartSpeed { get; set; }

        /// <summary>
        /// 结束速度
        /// </summary>
        [DisplayName("结束速度")]
        public float StopSpeed { get; set; }


        public override string ToString()
        {
            // Defaults render as MaxSpeed:8000_Acc:300000_StartSpeed:3000_StopSpeed:3000;
            // fractional values use the current culture's decimal separator.
            return string.Format("MaxSpeed:{0}_Acc:{1}_StartSpeed:{2}_StopSpeed:{3}", MaxSpeed,Acc,StartSpeed,StopSpeed);
        }

    }
}
