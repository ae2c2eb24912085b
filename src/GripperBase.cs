using DriverLibrary.Interface;
using System.Collections.ObjectModel;


namespace DriverLibrary
{
    /// <summary>
    /// 控制器接口
    /// 包含了控制器的基本信息和动作，例如初始化，连接，使能轴等
    /// 这层用于关联其他层的操作
    /// </summary>
    public class GripperBase : DeviceBase, IGripper
    {
        /// <summary>
        /// 夹爪容器
        /// </summary>
        public ObservableCollection<HXGripper> GrippersCollect { get; set; }

        /// <summary>
        /// 轴容器
        /// </summary>
        public ObservableCollection<HXAxis> AxisCollect { get; set; }

       /// <summary>
       /// 最大夹持位置
       /// </summary>
        public float GripPositionMax
        {
            get
            {
                // Max and min both return 0, so a range check against them in this base admits
                // only position 0; a driver must supply real limits.
                return 0;
            }
        }

        /// <summary>
        /// 最小夹持位置
        /// </summary>
        public float GripPositionMin
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// 初始化所有Axis的参数
        /// </summary>
        /// <returns></returns>
        public override int Initial()
        {
            // Every base operation returns 0 without touching hardware, so a caller treating 0 as
            // success sees each default as having worked.
            return 0;
        }

        /// <summary>
        /// 打开控制器
        /// </summary>
        /// <returns></returns>
        public override int Open()
        {
            return 0;
        }

        /// <summary>
        /// 关闭控制器
        /// </summary>
        /// <returns></returns>
        public override int Close()
        {
            return 0;
        }

        /// <summary>
        /// 销毁
        /// </summary>
        public override void Dispose()
        {
        }

        /// <summary>
        /// 清除报警
        /// </summary>
        /// <param name="hXGripper"></param>
        /// <returns></returns>
        public virtual int ClearAlarm(HXGripper hXGripper)
        {
            return 0;
        }

        /// <summary>
        /// 使能电机
        /// </summary>
        /// <returns></returns>
        public virtual int ServoOperation(HXGripper hXGripper,bool servoOn)
        {
            return 0;
        }

        /// <summary>
        /// 设置速度加速度减速度参数
        /// </summary>
        /// <param name="hXGripper"></param>
        /// <param name="speed">速度</param>
        /// <param name="accel">加速度</param>
        /// <param name="decel">减速度</param>
        /// <returns></returns>
        public virtual int SetVelocity(HXGripper hXGripper, float speed, float accel, float decel)
        {
            return 0;
        }

        /// <summary>
        /// 移动到确定的角度
        /// </summary>
        /// <param name="hXGripper"></param>
        /// <param name="angle">角度</param>
        /// <param name="speedRatio">速度比例 如果直接为度</param>
        /// <param name="force">力度</param>
        /// <param name="timeOut">等待超时时间(ms)</param>
        /// <returns></returns>
        public virtual int Rotate(HXGripper hXGripper, float angle, int speedRatio=100, float force = 0, int timeOut = 60)
        {
            // The timeOut default of 60 is documented as milliseconds, and speedRatio defaults to
            // 100; no default here reads either value.
            return 0;
        }

        /// <summary>
        /// 移动到确定的位置
        /// </summary>
        /// <param name="hXGripper"></param>
        /// <param name="position"></param>
        /// <param name="speedRatio"></param>
        /// <param name="force"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public virtual int Grip(HXGripper hXGripper, float position, int speedRatio = 100, float force = 0, int timeOut = 60)
        {
            return 0;
        }

        /// <summary>
        /// 双指夹爪夹持动作
        /// </summary>
        /// <param name="hXGripper"></param>
        /// <param name="position"></param>
        /// <param name="distance"></param>
        /// <param name="speedRatio"></param>
        /// <param name="speedRatio2"></param>
        /// <param name="force"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public virtual int Grip(HXGripper hXGripper, float position, float distance, int speedRatio = 100,int speedRatio2 = 50, float force = 0, int timeOut = 60)
        {
            // This overload adds distance and a second speed ratio, defaulting to 50, beside the
            // first ratio of 100.
            return 0;
        }

        /// <summary>
        /// 检测物体是否抓取到吸盘
        /// </summary>
        /// <param name="hXGripper"></param>
        /// <param name="check"></param>
        /// <returns></returns>
        public virtual int CheckObjectInHand(HXGripper hXGripper, out bool check, bool renew=false)
        {
            // The default reports an object as present, so callers waiting on detection proceed at
            // once; the renew flag is not read here.
            check = true;
            return 0;
        }

        /// <summary>
        /// 停止运动
        /// </summary>
        /// <param name="hXGripper"></param>
        /// <returns></returns>
        public virtual int StopMove(HXGripper hXGripper)
        {

            // Stopping a gripper, an axis or all axes are separate overrides; a driver replacing
            // one keeps the no-op for the others.
            return 0;
        }

        /// <summary>
        /// 回零
        /// </summary>
        /// <param name="hXGripper">需要回零的吸盘</param>
        /// <param name="timeOut">等待超时时间(ms)</param>
        /// <returns></returns>
        public virtual int HomeMove(HXGripper hXGripper, int timeOut = 60)
        {
            // Homing is split into gripper and axis overloads; a driver homing both must override
            // each.
            return 0;
        }

        /// <summary>
        /// 回零
        /// </summary>
        /// <param name="axis"></param>
        /// <param name="timeOut">等待超时时间(ms)</param>
        /// <returns></returns>
        public virtual int HomeMove(HXAxis axis, int timeOut = 60)
        {
            return 0;
        }

        /// <summary>
        /// 停止运动
        /// </summary>
        /// <param name="axis"></param>
        /// <returns></returns>
        public virtual int StopMove(HXAxis axis)
        {
            return 0;
        }

        /// <summary>
        /// 停止所有轴
        /// </summary>
        /// <returns></returns>
        public virtual int StopMoveAll()
        {
            // The default stops nothing and does not walk AxisCollect or GrippersCollect.
            return 0;
        }
    }
}
