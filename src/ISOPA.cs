/*
 * Defines the contract for pipetting channels, each addressed by an HXTip. Most operations come in
 * a single-tip form and a List<HXTip> form. The list forms take and return per-tip arrays, for
 * example bool[] for mount checks and AlarmCodeType[] for alarms. Every method returns an int, and
 * liquid-handling calls also report an AlarmCodeType through an out parameter. The enums at the
 * end supply the alarm codes, tip kinds, move kinds and liquid-detection modes.
 */
using System.Collections.Generic;

namespace DriverLibrary
{
    public interface ISOPA
    {
        int Home(HXTip hXTip);//回零
        int Home(List<HXTip> hXTips);
        int Stop(HXTip hXTip);//取消动作
        int Stop(List<HXTip> hXTips);
        int CheckTipIsMounted(HXTip hXTip ,out bool check);
        int CheckTipIsMounted(List<HXTip> hXTips, out bool[] check);

        // SOPA液面探测函数:液面探测模式修改了之后，可以修改探测方式来达到不同的探测要求
        int SOPALiqDet(out AlarmCodeType alarmCode, HXTip hXTip, int delaytimeAfterMove = 200, int coefficient = 10, bool isExistLiquidInTip = false, System.Func<object> func = null);
        /// <summary>
        /// The list form takes one optional func per tip through funcs, which defaults to null.
        /// </summary>
        int SOPALiqDet(out AlarmCodeType[] alarmCode, List<HXTip> hXTips, int delaytimeAfterMove = 200, int coefficient = 10, bool isExistLiquidInTip = false, List<System.Func<object>> funcs = null);
        /// <summary>
        /// This form takes the move-to and detection speeds and the start and maximum positions
        /// explicitly, and isMicroVol defaults to true.
        /// </summary>
        int SOPALiqDet(out AlarmCodeType alarmCode, HXTip hXTip, float movetoSpeed, float detSpeed, float startPos, float maxPos,
            bool isMicroVol = true, int delaytimeAfterMove = 200,
            int coefficient = 10, bool isExistLiquidInTip = false, System.Func<object> func = null);
        /// <summary>
        /// The speeds are shared by all tips, while startPos and maxPos are per-tip arrays.
        /// </summary>
        int SOPALiqDet(out AlarmCodeType[] alarmCode, List<HXTip> hXTips, float movetoSpeed, float detSpeed,
            float[] startPos, float[] maxPos,
            bool isMicroVol = true, int delaytimeAfterMove = 200,
            int coefficient = 10, bool isExistLiquidInTip = false, List< System.Func<object>> funcs = null);

        // FUNCTION        : SOPA移液
        int Aspirate(out AlarmCodeType alarmCode, HXTip hXTip, float volume, bool isAir = false,bool aspirateChk = false);

        /// <summary>
        /// Follow-up overloads add a speed, a distance and a sectional area to the plain aspirate
        /// and dispense forms.
        /// </summary>
        int Aspirate(out AlarmCodeType alarmCode, HXTip hXTip, float volume, bool isFollowup, float followupSpeed, float followupDistance, float sectionalArea, bool isAir = false, bool aspirateChk = false);

        /// <summary>
        /// The volumes array is separate from the tip list, and the signature does not tie their
        /// lengths together.
        /// </summary>
        int Aspirate(out AlarmCodeType[] alarmCode, List<HXTip> hXTips, float[] volumes, bool isAir = false, bool aspirateChk = false);

        int Aspirate(out AlarmCodeType[] alarmCode, List<HXTip> hXTips, float[] volumes, bool isFollowup, float followupSpeed, float followupDistance, float sectionalArea, bool isAir = false, bool aspirateChk = false);

        /// <summary>
        /// suckbackVolume defaults to 0 and isSOPAReset to false.
        /// </summary>
        int Dispense(out AlarmCodeType alarmCode, HXTip hXTip, float volume, float suckbackVolume = 0, bool isSOPAReset = false);

        int Dispense(out AlarmCodeType alarmCode, HXTip hXTip, float volume, bool isFollowup, float followupSpeed, float followupDistance, float sectionalArea, float suckbackVolume = 0, bool isSOPAReset = false);

        /// <summary>
        /// suckbackVolumes defaults to null in the list forms.
        /// </summary>
        int Dispense(out AlarmCodeType[] alarmCode, List<HXTip> hXTips, float[] volumes, float[] suckbackVolumes = null, bool isSOPAReset = false);

        int Dispense(out AlarmCodeType[] alarmCode, List<HXTip> hXTips, float[] volumes, bool isFollowup, float followupSpeed, float followupDistance, float sectionalArea, float[] suckbackVolumes = null, bool isSOPAReset = false);
        // FUNCTION        : 登枪
        int MountDiti(HXTip hXTip);

        int MountDiti(List<HXTip> hXTips);
        // FUNCTION        : 卸载tip枪头
        int DropDiti(HXTip hXTip);

        int DropDiti(List<HXTip> hXTips);
        // FUNCTION        : 配置tip参数
        int SetTipParam(HXTip hXTip);

        // FUNCTION        : 获取压力传感器数值
        int GetAirPressureValue(HXTip hXTip, out float value);

        int GetAirPressureValue(List<HXTip> hXTips, out float[] value);
        // FUNCTION        : 获取液面探测值
        int GetLiquidLevelValue(HXTip hXTip, out float value);

        int GetLiquidLevelValue(List<HXTip> hXTips, out float[] value);

        int SetVelocity(HXTip hXTip, float speed, float accel, float decel);
        /// <summary>
        /// This overload sets aspirate and dispense motion separately, whereas the one above sets a
        /// single speed, accel and decel.
        /// </summary>
        int SetVelocity(HXTip hXTip, float speedAspirate,float accelAspirate,float decelAspirate,float speedDispense, float accelDispense, float decelDispense);
        int SetAspirateCheckParam(HXTip hXTip, bool isCheckEmpty, bool isCheckBlock, bool isCheckFoam,float emptyThreshhold,float blockThreshhold, float foamThreshhold);
        /// <summary>
        /// Dispense checks cover empty and block only, while aspirate checks also include a foam
        /// threshold.
        /// </summary>
        int SetDispenseCheckParam(HXTip hXTip, bool isCheckEmpty, bool isCheckBlock, float emptyThreshhold, float blockThreshhold);
        int GetLiquidPos(HXTip hXTip, out float value);
        int GetLiquidPos(List<HXTip> hXTips, out float[] value);

        /// <summary>
        /// HomeAll, HomeAllArm and the separation-distance calls take no tip argument.
        /// </summary>
        int HomeAll();

        /// <summary>
        /// The X-axis calls (HomeX, MoveAbsX, StopMoveX) exist only in single-tip form. Y and Z
        /// also have list overloads.
        /// </summary>
        int HomeX(HXTip hXTip);
        int HomeY(HXTip hXTip);
        int HomeY(List<HXTip> hXTips);
        int HomeZ(HXTip hXTip);
        int HomeZ(List<HXTip> hXTips);
        int HomeAllArm();

        int MoveAbsX(HXTip hXTip, float position, int speedRatio = 100);
        int MoveAbsY(HXTip hXTip, float position, int speedRatio = 100);
        int MoveAbsY(List<HXTip> hXTips, float[] positionArray, int speedRatio = 100);
        int MoveAbsZ(HXTip hXTip, float position, int speedRatio = 100);
        int MoveAbsZ(List<HXTip> hXTips, float[] positionArray, int speedRatio = 100);
        int MoveRelativeY(HXTip hXTip, float distance, int speedRatio = 100);
        int MoveRelativeY(List<HXTip> hXTips, float[] distanceArray, int speedRatio = 100);
        int MoveRelativeZ(HXTip hXTip, float distance, int speedRatio = 100);
        int MoveRelativeZ(List<HXTip> hXTips, float[] distanceArray, int speedRatio = 100);

        int MoveAbsXY(HXTip hXTip, float positionX, float positionY, int speedRatio = 100);
        int StopMoveX(HXTip hXTip);
        int StopMoveY(HXTip hXTip);
        int StopMoveY(List<HXTip> hXTips);
        int StopMoveZ(HXTip hXTip);
        int StopMoveZ(List<HXTip> hXTips);

        /// <summary>
        /// This LoadTip takes a powerRatio that defaults to 80 and has no target position. The
        /// overloads below take a position and drop powerRatio.
        /// </summary>
        int LoadTip(HXTip hXTip,int speedRatio=100, int speedRatio2=100, int powerRatio=80,float safePos=0);
        int LoadTip(List<HXTip> hXTips, int speedRatio = 100, int speedRatio2 = 100, int powerRatio = 80, float safePos = 0);


        int LoadTip(HXTip hXTip, float position, int speedRatio = 100, int speedRatio2 = 100,float safePos=0);
        int LoadTip(List<HXTip> hXTips, float[] positionArray, int speedRatio = 100, int speedRatio2 = 100, float safePos=0);

        int HomeSeparationDistance();
        int MoveSeparationDistance(float distance, int speedRatio = 100);
        /// <summary>
        /// This overload gives a start position plus an array of distances, while the one above
        /// gives a single distance.
        /// </summary>
        int MoveSeparationDistance(float startPos, float[] distance, int speedRatio = 100);

        /// <summary>
        /// The check returns five outputs: an overall flag, the ids of unsafe tips, whether
        /// adjustment is possible, and adjusted positions.
        /// </summary>
        int CheckSafeMoveZ(List<HXTip> hXTips, float[] positionArray, out bool check, out List<int> unsafeTipId, out bool isCanAdjust, out float[] positionArrayAdjust);

    }
    /// <summary>
    /// Only None and 其他 have explicit values. The rest count up implicitly, so 吸空 is 2 and
    /// 液面探测估算液量不足 is 9.
    /// </summary>
    public enum AlarmCodeType
    {
        None=0,
        其他 = 1,
        吸空,
        吸堵,
        吸气泡,
        少吸,
        排堵,
        液面探测失败,
        检查吸头未通过,
        液面探测估算液量不足
    }

    /// <summary>
    /// These members share names with AxisType members but not their values. TipType.AxisS1 is 0
    /// while AxisType.AxisS1 is 6, so converting between the two by integer value mismatches.
    /// </summary>
    public enum TipType
    {
        AxisS1,
        AxisS2
    }
    /// <summary>
    /// Abs is 0 and Rel is 1.
    /// </summary>
    public enum MoveType
    {
        Abs,
        Rel
    }
    /// <summary>
    /// Values are explicit from 0 to 2, each with a Description label.
    /// </summary>
    public enum LiqDetMode
    {
        [System.ComponentModel.Description("只吸")]
        AspirateOnly = 0,
        [System.ComponentModel.Description("先吸后吐")]
        SuckThenSpit = 1,
        [System.ComponentModel.Description("吹吸")]
        BuffAndSuck = 2
    }

}
