/*
 * Defines the gripper contract over HXGripper handles: alarm clearing, servo on or off, velocity
 * setup, rotate and grip moves, object-in-hand checks, stopping and homing. Rotate and Grip take a
 * speed ratio, a force defaulting to 0 and a timeout defaulting to 60. HomeMove and StopMove also
 * have HXAxis overloads.
 */
namespace DriverLibrary.Interface
{
    public interface IGripper
    {
        int ClearAlarm(HXGripper hXGripper);
        int ServoOperation(HXGripper hXGripper, bool servoOn);
        int SetVelocity(HXGripper hXGripper, float speed, float accel, float decel);
        int Rotate(HXGripper hXGripper, float angle, int speedRatio = 100, float force = 0,int timeOut=60);//旋转
        int Grip(HXGripper hXGripper, float position, int speedRatio = 100, float force = 0,int timeOut = 60);//夹紧/松开，position用于表示夹紧的宽度，当position为-1时，表示夹紧当设定的宽度，
        /// <summary>
        /// Adds a second speed ratio, speedRatio2, which defaults to 50 rather than 100.
        /// </summary>
        int Grip(HXGripper hXGripper, float position, float distance, int speedRatio = 100, int speedRatio2 = 50, float force = 0, int timeOut = 60);//夹紧/松开，position用于表示夹紧的宽度，当position为-1时，表示夹紧当设定的宽度，2019.09.30新增移动的过程中，松开的距离
        /// <summary>
        /// renew defaults to false.
        /// </summary>
        int CheckObjectInHand(HXGripper hXGripper, out bool check, bool renew = false);
        int StopMove(HXGripper hXGripper);//停止移动
        int StopMoveAll();//停止移动
        int HomeMove(HXGripper hXGripper, int timeOut = 60);//轴回零
        int HomeMove(HXAxis axis, int timeOut = 60);//轴回零
        int StopMove(HXAxis axis);//停止移动
    }
}
