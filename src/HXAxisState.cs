/*
 * Holds one axis's status as an integer State code, a set of independent boolean flags and an
 * update timestamp, and can render part of it as text. Every member is a public read-write
 * auto-property with no validation, so flags can be set in any combination and in any order.
 * Nothing here derives one flag from another.
 */
using System;

namespace DriverLibrary
{
    /// <summary>
    /// The attribute lets serializers that require it handle instances, and every member is an int,
    /// bool or DateTime.
    /// </summary>
    [Serializable]
    public class HXAxisState
    {
        //信号的意义请参考SCMAC的相关文档，这些逻辑都是由SCMAC逻辑实现
        public int State { get; set; }

        public bool IsFollowErrOverrunWarning { get; set; }

        public bool IsRmoteAixsCommunicationError { get; set; }
        public bool IsRmoteDriverError { get; set; }

        public bool IsHardwareLmtPWaning { get; set; }
        public bool IsHardwareLmtNWaning { get; set; }

        /// <summary>
        /// Warning信号以HomeFail命名，为了便于理解，说明一下它的含义，在SCMAC中，
        /// 如果回零（无论正向还是负向）过程中没有收到原点信号，SCMAC会认为本次回零失败，
        /// 也就是Warning的含义
        /// </summary>
        public bool IsHomeFailWaning { get; set; }

        //homing指令已经下发给了SCMAC，但是那边还没执行
        public bool IsExecuteHoming { get; set; }

        //SCMAC正在homing
        public bool IsHoming { get; set; }

        public bool IsFollowErrOverrunError { get; set; }
        public bool IsSoftLmtP { get; set; }
        public bool IsSoftLmtN { get; set; }

        public bool IsCanceling { get; set; }


        public bool IsPulseFreqExceedLimit { get; set; }

        public bool IsMove { get; set; }

        public bool IsPowerAnomaly { get; set; }

        public bool IsServoAlarm { get; set; }
        public bool IsServoSuspectedAlarm { get; set; }


        public bool IsPaused { get; set; }
        public bool IsEstop { get; set; }

        /// <summary>
        /// Nothing in this class keeps IsUpdated and UpdatedTime in step with each other or with
        /// the other flags.
        /// </summary>
        public bool IsUpdated { get; set; }
        public DateTime UpdatedTime { get; set; }


        public bool IsAlarm { get; set; }


        public bool Enable { get; set; }


        public override string ToString()
        {
            // Prints State and twelve flags as "Name True/False" lines joined by CRLF, with no
            // trailing break. Flags not listed here, such as IsMove, IsEstop or Enable, do not
            // appear in this string.
            return $"State {State}\r\n" +
                $"IsFollowErrOverrunWarning {IsFollowErrOverrunWarning}\r\n" +
                $"IsRmoteAixsCommunicationError {IsRmoteAixsCommunicationError}\r\n" +
                $"IsHardwareLmtPWaning {IsHardwareLmtPWaning}\r\n" +
                $"IsHardwareLmtNWaning {IsHardwareLmtNWaning}\r\n" +
                $"IsHoming {IsHoming}\r\n" +
                $"IsFollowErrOverrunError {IsFollowErrOverrunError}\r\n" +
                $"IsSoftLmtP {IsSoftLmtP}\r\n" +
                $"IsSoftLmtN {IsSoftLmtN}\r\n" +
                $"IsCanceling {IsCanceling}\r\n" +
                $"IsPulseFreqExceedLimit {IsPulseFreqExceedLimit}\r\n" +
                $"IsPowerAnomaly {IsPowerAnomaly}\r\n" +
                $"IsServoAlarm {IsServoAlarm}";
        }
    }
}
