/*
 * Sets out the contract for axis motion on a motion card: single-axis point, jog and velocity
 * moves, stops, homing, speed setup, multi-axis line, curve and spiral interpolation, merged
 * moves, and position, status and parameter access. Every method returns an int. Synchronous
 * variants add a timeOut parameter that defaults to 60, while the Async variants have none.
 * speedRatio defaults to 100 almost everywhere.
 */
namespace DriverLibrary
{
    public interface ICardAxis
    {
        int MoveAbsAsync(HXAxis axis, float position, int speedRatio = 100);//点位异步移动
        int MoveAbs(HXAxis axis, float position, int speedRatio = 100, int timeOut = 60);//点位同步移动
        int MoveRelativeAsync(HXAxis axis, float distance, int speedRatio = 100);//相对异步移动
        /// <summary>
        /// Unlike the other single-axis moves, speedRatio has no default here. Callers must pass it
        /// before they can optionally give timeOut.
        /// </summary>
        int MoveRelative(HXAxis axis, float distance, int speedRatio , int timeOut = 60);//相对同步移动
        int JogMove(HXAxis axis, int direction , int speedRatio = 100);//jog移动
        /// <summary>
        /// The default stop modes differ: jog stopping uses 2, while StopMove and StopMoveAll use
        /// 3.
        /// </summary>
        int StopJog(HXAxis axis, int mode = 2);//停止jog移动
        int VelocityMove(HXAxis axis, int speedRatio = 100);//速度移动
        int StopMove(HXAxis axis, int mode = 3);//停止移动
        int StopMoveAll(int mode = 3);//停止所有轴
        int EMGStopMove(HXAxis axis);
        int HomeMove(HXAxis axis, int timeOut = 60);//轴回零
        /// <summary>
        /// Speed can be set either as explicit speed, accel and decel values or as a single ratio
        /// through the overload below. The SP variants follow the same two forms.
        /// </summary>
        int SetVelocity(HXAxis axis, float speed, float accel, float decel);
        int SetVelocity(HXAxis axis,int speedRatio = 100);//设置速度

        int SetVelocitySP(HXAxis axis, float forceSpeed,float startSpeed, float endSpeed);
        int SetVelocitySP(HXAxis axis, int speedRatio = 100);//设置速度

        /// <summary>
        /// Multi-axis moves take an axis array beside value arrays, and nothing in the signatures
        /// enforces equal lengths.
        /// </summary>
        int MoveAsync_Line_Abs(HXAxis[] axises, float[] positionArray, int speedRatio = 100);//异步的点位绝对直线移动
        int MoveAsync_Line_Abs_SP(HXAxis[] axises, float[] positionArray, int speedRatio = 100);//异步的点位绝对直线移动
        /// <summary>
        /// The asynchronous relative line move names its values positionArray, while its
        /// synchronous counterpart names them distanceArray.
        /// </summary>
        int MoveAsync_Line_Relative(HXAxis[] axises, float[] positionArray, int speedRatio = 100);//异步的相对直线移动
        int Move_Line_Relative(HXAxis[] axises, float[] distanceArray, int speedRatio = 100, int timeOut = 60);//同步的相对直线移动
        int Move_Line_Abs(HXAxis[] axises, float[] positionArray, int speedRatio = 100, int timeOut = 60);//同步点位绝对直线移动
        /// <summary>
        /// Curve moves take a middle point and an end point array instead of a single target.
        /// </summary>
        int MoveAsync_Curve_Abs(HXAxis[] axises, float[] posMiddle, float[] posEnd, int speedRatio = 100);//异步曲线运动
        int MoveAsync_Curve(HXAxis[] axises, float[] posMiddle, float[] posEnd, int speedRatio = 100);//异步曲线运动
        int Move_Curve_Abs(HXAxis[] axises, float[] posMiddle, float[] posEnd, int speedRatio = 100, int timeOut = 60);//同步曲线运动
        int Move_Curve(HXAxis[] axises, float[] posMiddle, float[] posEnd, int speedRatio = 100, int timeOut = 60);//同步曲线运动
        /// <summary>
        /// height defaults to 0 and comes before speedRatio, so a caller who passes speedRatio
        /// positionally must also supply height.
        /// </summary>
        int MoveAsync_Spiral_Abs(HXAxis[] axises, float[] posCenter, float circles, float pitch, float height = 0, int speedRatio = 100);//异步螺旋运动

        int SetMerge(HXAxis axis, bool status);//设置合并属性
        int SetMergeParam(HXAxis axis, int cornerMode, int lspeedRatio, float decelAngle, int stopAngle, float fullSpRadius, float zsmooth);//设置合并参数
        /// <summary>
        /// Unlike the other line moves, this one takes no speed ratio argument.
        /// </summary>
        int MergeMoveAsync_Line_Abs(HXAxis[] axises, float[] positionArray);//合并直线移动

        /// <summary>
        /// speedRatio is an int array here rather than the scalar used elsewhere.
        /// </summary>
        int MoveASynmoveAsync(HXAxis[] axises, float[] axisPosCurrent, float[] axisPosTrigger, float[] axisPosTarget, float[] axisPosSafe, int[] speedRatio);

        /// <summary>
        /// This overload adds separate X and Y axes and a Point3D offset array to the first form.
        /// </summary>
        int MoveASynmoveAsync(HXAxis axisX, HXAxis axisY, HXAxis[] axises, float[] axisPosCurrent, float[] axisPosTrigger, float[] axisPosTarget, float[] axisPosSafe, int[] speedRatio, Point3D[] posOffset);

        /// <summary>
        /// selectedPosType defaults to 3.
        /// </summary>
        int SetPosition(HXAxis axis, float position,int selectedPosType = 3); //设置当前轴Encoder
        /// <summary>
        /// These getters return int and have no out parameter, so the return value is all the
        /// signature carries back.
        /// </summary>
        int GetPosition(HXAxis axis);//获取当前轴Encoder
        int SetCommondPosition(HXAxis axis, float position); //设置轴的Command值
        int GetCommondPosition(HXAxis axis); //获取轴的Command值
        int GetEncSpeed(HXAxis axis);//获取平台轴编码器当前速度格式是整数的float
        int GetAxisStatus(HXAxis axis);//UintX用||可以检查轴状态Std_Macro.h里面
        int SetAxisParam(HXAxis axis);//设置Config的中的轴的参数
        int GetAxisParam(HXAxis axis);//获取Config的中的轴的参数
        int ClearAxisAlarm(HXAxis axis);
        int ServoOperation(HXAxis axis, bool servoOn);
        int MovePause(HXAxis axis, bool pause);
        int GetStopCode(HXAxis axis);
        int SetAxisSoftLimit(HXAxis axis, bool enable);
    }
}
