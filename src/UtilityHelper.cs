using System;
using Newtonsoft.Json;

namespace DriverLibrary
{
    public static class UtilityHelper
    {
        /// <summary>
        /// 将脉冲转化为毫米值
        /// </summary>
        /// <param name="pulse">脉冲</param>
        /// <param name="pulsePerMM">每毫米的脉冲数</param>
        /// <returns>转化后的毫米值</returns>
        public static float ToMM(this int pulse, float pulsePerMM)
        {
            // Integer pulse is promoted to float, so no truncation, e.g. 250 pulses at 100 per mm
            // gives 2.5 mm.
            return pulse / pulsePerMM;
        }

        /// <summary>
        /// 当前数字的个位数
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static int UnitDigit(this int data)
        {
            // For a negative input the result is negative, e.g. -13 gives -3.
            return data % 10;
        }

        /// <summary>
        /// 将脉冲转化为毫米值
        /// </summary>
        /// <param name="pulse">脉冲</param>
        /// <param name="pulsePerMM">每毫米的脉冲数</param>
        /// <returns>转化后的毫米值</returns>
        public static float ToMM(this float pulse, float pulsePerMM)
        {
            return pulse / pulsePerMM;
        }

        /// <summary>
        /// 将脉冲转化为毫米加速度
        /// </summary>
        /// <param name="pulse">脉冲加速度</param>
        /// <param name="pulsePerMM">每毫米的脉冲数</param>
        /// <returns>转化后的毫米值</returns>
        public static float AccToMM(this float pulse, float pulsePerMM)
        {
            // Scales by 10^6, the inverse of AccToPulse: 0.5 pulses at 100 per mm gives 5000.
            return pulse / pulsePerMM * 1000 * 1000;
        }

        /// <summary>
        /// 将脉冲转化为毫米速度
        /// </summary>
        /// <param name="pulse">脉冲速度</param>
        /// <param name="pulsePerMM">每毫米的脉冲数</param>
        /// <returns>转化后的毫米值</returns>
        public static float VmToMM(this float pulse, float pulsePerMM)
        {
            // Scales by 1000, the inverse of VmToPulse: 2 pulses at 100 per mm gives 20.
            return pulse / pulsePerMM * 1000;
        }

        /// <summary>
        /// 将毫米值转化为脉冲
        /// </summary>
        /// <param name="mm">毫米</param>
        /// <param name="pulsePerMM">每毫米的脉冲数</param>
        /// <returns>转化后的脉冲</returns>
        public static float ToPulse(this float mm, float pulsePerMM)
        {
            return mm * pulsePerMM;
        }

        /// <summary>
        /// 将毫米值转化为脉冲速度
        /// </summary>
        /// <param name="mm">毫米速度值</param>
        /// <param name="pulsePerMM">每毫米的脉冲数</param>
        /// <returns>转化后的脉冲</returns>
        public static float VmToPulse(this float mm, float pulsePerMM)
        {
            return mm * pulsePerMM / 1000;
        }

        /// <summary>
        /// 将毫米值转化为脉冲加速度
        /// </summary>
        /// <param name="mm">毫米加速度值</param>
        /// <param name="pulsePerMM">每毫米的脉冲数</param>
        /// <returns>转化后的脉冲</returns>
        public static float AccToPulse(this float mm, float pulsePerMM)
        {
            return mm * pulsePerMM / 1000000;
        }


        /// <summary>
        /// 根据最大速度值和比例获取实际下发速度值
        /// </summary>
        /// <param name="maxSpeed"></param>
        /// <param name="percent"></param>
        /// <returns></returns>
        public static float ActualSpeed(this float maxSpeed, int percent)
        {
            // Multiplication comes before division so the percentage is not lost, e.g. 3000 at 50
            // gives 1500.
            return maxSpeed * percent / 100;
        }

        /// <summary>
        /// 根据IO信号ID获取IO模块索引
        /// </summary>
        /// <param name="signalIndex"></param>
        /// <returns></returns>
        public static int GetIOModule(this float signalIndex)
        {
            // Signal IDs are encoded as module*100+port, e.g. 305.0 gives module 3; the cast
            // truncates any fraction first.
            return (int)signalIndex / 100;
        }

        /// <summary>
        /// 根据IO信号ID获取具体IO端口索引
        /// </summary>
        /// <param name="signalIndex"></param>
        /// <returns></returns>
        public static int GetIOIndex(this float signalIndex)
        {
            // Port part of the same encoding, e.g. 305.0 gives port 5.
            return (int)signalIndex % 100;
        }

        /// <summary>
        /// 根据json字符串获取实例
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="str"></param>
        /// <returns></returns>
        public static T GetParamByJsonStr<T>(string str) where T : class
        {
            try
            {
                // A null string throws here and is caught below, so it returns null as well.
                if (str.Length > 0 && str.Contains("{") && str.Contains("}"))
                {
                    var leftIndex = str.IndexOf("{");
                    // Takes the last "}", so an object with nested objects is cut out whole.
                    var rightIndex = str.LastIndexOf("}");
                    var jsonStr = str.Substring(leftIndex, rightIndex - leftIndex + 1);
                    return JsonConvert.DeserializeObject<T>(jsonStr);
                }
                return null;
            }
            catch (Exception)
            {
                // Any parse or extraction failure comes back as null, so callers must check before
                // use.
                return null;
            }
        }
    }
}
