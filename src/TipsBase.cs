/*
 * Defines a device base for tips and axes in which every operation is a virtual stub returning 0,
 * so derived drivers override only what their hardware supports. Out parameters get neutral
 * values: a single alarm code of AlarmCodeType.None, false checks and zero readings. List
 * overloads get arrays sized to the tip list, or empty arrays when the list is null. No member
 * here reads or writes TipsCollect, AxisCollect, DispenseFinishedPressureMax or
 * SeparationDistance. Initial, Open and Close change no state, so this class imposes no call
 * order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
namespace DriverLibrary
{
    /// <summary>
    /// Each tip operation comes as a single-tip overload and a List&lt;HXTip&gt; overload. The list
    /// overloads take parallel arrays (volumes, positions, distances) meant to line up with the tip
    /// list by index. Nothing here checks that the lengths match.
    /// </summary>
    public class TipsBase : DeviceBase, ISOPA
    {
        /// <summary>
        /// Returns 0 without touching any state. Open and Close below behave the same, so calling
        /// them in any order or repeatedly has no effect at this level.
        /// </summary>
        public override int Initial()
        {
            return 0;
        }

        public override int Open()
        {
            return 0;
        }

        public override int Close()
        {
            return 0;
        }

        /// <summary>
        /// The body is empty, so disposing this class releases nothing. Any resource a subclass
        /// acquires is freed only if that subclass overrides Dispose.
        /// </summary>
        public override void Dispose()
        {
        }

        /// <summary>
        /// Has no initializer, so it stays null until a caller or subclass assigns it. The same
        /// holds for AxisCollect.
        /// </summary>
        public ObservableCollection<HXTip> TipsCollect { get; set; }

        public ObservableCollection<HXAxis> AxisCollect { get; set; }

        /// <summary>
        /// Stored only. No Dispense overload in this class compares any reading against it.
        /// </summary>
        public float DispenseFinishedPressureMax { get; set; }

        public virtual int HomeAll()
        {
            return 0;
        }

        public virtual int HomeAllArm()
        {
            return 0;
        }

        public virtual int Home(HXTip hXTip)
        {
            return 0;
        }

        public virtual int Home(List<HXTip> hXTips)
        {
            return 0;
        }

        /// <summary>
        /// The out alarm code must be assigned on every path, so the stub sets None. Callers get
        /// success from both the 0 return and the alarm code, even though nothing was aspirated.
        /// </summary>
        public virtual int Aspirate(out AlarmCodeType alarmCode, HXTip hXTip, float volume, bool isAir = false, bool aspirateChk = false)
        {
            alarmCode = AlarmCodeType.None;
            return 0;
        }

        public virtual int Aspirate(out AlarmCodeType alarmCode, HXTip hXTip, float volume, bool isFollowup, float followupSpeed, float followupDistance, float sectionalArea, bool isAir = false, bool aspirateChk = false)
        {
            alarmCode = AlarmCodeType.None;
            return 0;
        }

        public virtual int Aspirate(out AlarmCodeType[] alarmCode, List<HXTip> hXTips, float[] volumes, bool isAir = false, bool aspirateChk = false)
        {
            // Sizes the alarm array to the tip count so that element i pairs with hXTips[i]. Three
            // tips give three elements holding default(AlarmCodeType). A null list gives a
            // zero-length array instead of null, so callers can loop over the result without a
            // null check. The volumes array is not compared in length to the list.
            alarmCode = ((hXTips == null) ? new AlarmCodeType[0] : new AlarmCodeType[hXTips.Count]);
            return 0;
        }

        public virtual int Aspirate(out AlarmCodeType[] alarmCode, List<HXTip> hXTips, float[] volumes, bool isFollowup, float followupSpeed, float followupDistance, float sectionalArea, bool isAir = false, bool aspirateChk = false)
        {
            alarmCode = ((hXTips == null) ? new AlarmCodeType[0] : new AlarmCodeType[hXTips.Count]);
            return 0;
        }

        public virtual int Aspirate(out AlarmCodeType alarmCode, HXTip hXTip, float volume, float speed, float accel, float decel, bool isAir = false, bool aspirateChk = false)
        {
            alarmCode = AlarmCodeType.None;
            return 0;
        }

        /// <summary>
        /// The out value is false with a 0 return. Callers therefore cannot tell a stubbed check
        /// from a real "no tip mounted" result.
        /// </summary>
        public virtual int CheckTipIsMounted(HXTip hXTip, out bool check)
        {
            check = false;
            return 0;
        }

        public virtual int CheckTipIsMounted(List<HXTip> hXTips, out bool[] check)
        {
            // Every element of a new bool array is false. Two tips yield {false, false}, and a
            // null list yields an empty array.
            check = ((hXTips == null) ? new bool[0] : new bool[hXTips.Count]);
            return 0;
        }

        /// <summary>
        /// suckbackVolume defaults to 0f and isSOPAReset to false. Neither affects the result here.
        /// </summary>
        public virtual int Dispense(out AlarmCodeType alarmCode, HXTip hXTip, float volume, float suckbackVolume = 0f, bool isSOPAReset = false)
        {
            alarmCode = AlarmCodeType.None;
            return 0;
        }

        public virtual int Dispense(out AlarmCodeType alarmCode, HXTip hXTip, float volume, bool isFollowup, float followupSpeed, float followupDistance, float sectionalArea, float suckbackVolume = 0f, bool isSOPAReset = false)
        {
            alarmCode = AlarmCodeType.None;
            return 0;
        }

        /// <summary>
        /// suckbackVolumes defaults to null rather than an array. An override must handle a null
        /// suckback array alongside a non-null volumes array.
        /// </summary>
        public virtual int Dispense(out AlarmCodeType[] alarmCode, List<HXTip> hXTips, float[] volumes, float[] suckbackVolumes = null, bool isSOPAReset = false)
        {
            alarmCode = ((hXTips == null) ? new AlarmCodeType[0] : new AlarmCodeType[hXTips.Count]);
            return 0;
        }

        public virtual int Dispense(out AlarmCodeType[] alarmCode, List<HXTip> hXTips, float[] volumes, bool isFollowup, float followupSpeed, float followupDistance, float sectionalArea, float[] suckbackVolumes = null, bool isSOPAReset = false)
        {
            alarmCode = ((hXTips == null) ? new AlarmCodeType[0] : new AlarmCodeType[hXTips.Count]);
            return 0;
        }

        public virtual int MountDiti(HXTip hXTip)
        {
            return 0;
        }

        public virtual int MountDiti(List<HXTip> hXTips)
        {
            return 0;
        }

        public virtual int DropDiti(HXTip hXTip)
        {
            return 0;
        }

        public virtual int DropDiti(List<HXTip> hXTips)
        {
            return 0;
        }

        public virtual int GetAirPressureValue(HXTip hXTip, out float value)
        {
            // A zero reading comes with a 0 return, so it looks the same as a real zero pressure.
            value = 0f;
            return 0;
        }

        public virtual int GetAirPressureValue(List<HXTip> hXTips, out float[] value)
        {
            // One zeroed float per tip. For a list of four tips the result is four 0f values.
            value = ((hXTips == null) ? new float[0] : new float[hXTips.Count]);
            return 0;
        }

        public virtual int SetTipParam(HXTip hXTip)
        {
            return 0;
        }

        /// <summary>
        /// The optional func is never invoked here. delaytimeAfterMove and coefficient defaults are
        /// passed through unused.
        /// </summary>
        public virtual int SOPALiqDet(out AlarmCodeType alarmCode, HXTip hXTip, int delaytimeAfterMove = 200, int coefficient = 10, bool isExistLiquidInTip = false, Func<object> func = null)
        {
            alarmCode = AlarmCodeType.None;
            return 0;
        }

        public virtual int SOPALiqDet(out AlarmCodeType[] alarmCode, List<HXTip> hXTips, int delaytimeAfterMove = 200, int coefficient = 10, bool isExistLiquidInTip = false, List<Func<object>> funcs = null)
        {
            // The funcs list is neither invoked nor checked against the tip count. Only the alarm
            // array is sized, from hXTips.
            alarmCode = ((hXTips == null) ? new AlarmCodeType[0] : new AlarmCodeType[hXTips.Count]);
            return 0;
        }

        /// <summary>
        /// Variant taking explicit move and detect speeds and a start-to-max search range. Its
        /// values are ignored in the stub.
        /// </summary>
        public virtual int SOPALiqDet(out AlarmCodeType alarmCode, HXTip hXTip, float movetoSpeed, float detSpeed, float startPos, float maxPos, bool isMicroVol = true, int delaytimeAfterMove = 200, int coefficient = 10, bool isExistLiquidInTip = false, Func<object> func = null)
        {
            alarmCode = AlarmCodeType.None;
            return 0;
        }

        /// <summary>
        /// startPos and maxPos are per-tip arrays here, unlike the scalar speeds shared by all
        /// tips.
        /// </summary>
        public virtual int SOPALiqDet(out AlarmCodeType[] alarmCode, List<HXTip> hXTips, float movetoSpeed, float detSpeed, float[] startPos, float[] maxPos, bool isMicroVol = true, int delaytimeAfterMove = 200, int coefficient = 10, bool isExistLiquidInTip = false, List<Func<object>> funcs = null)
        {
            alarmCode = ((hXTips == null) ? new AlarmCodeType[0] : new AlarmCodeType[hXTips.Count]);
            return 0;
        }

        public virtual int GetLiquidLevelValue(HXTip hXTip, out float value)
        {
            value = 0f;
            return 0;
        }

        public virtual int GetLiquidLevelValue(List<HXTip> hXTips, out float[] value)
        {
            value = ((hXTips == null) ? new float[0] : new float[hXTips.Count]);
            return 0;
        }

        /// <summary>
        /// No velocity is stored, so a later Aspirate or Dispense on this class sees no change.
        /// </summary>
        public virtual int SetVelocity(HXTip hXTip, float speed, float accel, float decel)
        {
            return 0;
        }

        public virtual int SetVelocity(HXTip hXTip, float speedAspirate, float accelAspirate, float decelAspirate, float speedDispense, float accelDispense, float decelDispense)
        {
            return 0;
        }

        /// <summary>
        /// The check flags and thresholds are discarded. Nothing in this class retains per-tip
        /// check parameters.
        /// </summary>
        public virtual int SetAspirateCheckParam(HXTip hXTip, bool isCheckEmpty, bool isCheckBlock, bool isCheckFoam, float emptyThreshhold, float blockThreshhold, float foamThreshhold)
        {
            return 0;
        }

        public virtual int SetDispenseCheckParam(HXTip hXTip, bool isCheckEmpty, bool isCheckBlock, float emptyThreshhold, float blockThreshhold)
        {
            return 0;
        }

        public virtual int GetLiquidPos(HXTip hXTip, out float value)
        {
            value = 0f;
            return 0;
        }

        public virtual int GetLiquidPos(List<HXTip> hXTips, out float[] value)
        {
            value = ((hXTips == null) ? new float[0] : new float[hXTips.Count]);
            return 0;
        }

        public virtual int Stop(HXTip hXTip)
        {
            return 0;
        }

        public virtual int Stop(List<HXTip> hXTips)
        {
            return 0;
        }

        public virtual int HomeX(HXTip hXTip)
        {
            return 0;
        }

        public virtual int HomeY(HXTip hXTip)
        {
            return 0;
        }

        public virtual int HomeY(List<HXTip> hXTips)
        {
            return 0;
        }

        /// <summary>
        /// speedRatio defaults to 100. The stub neither validates nor uses it.
        /// </summary>
        public virtual int MoveAbsX(HXTip hXTip, float position, int speedRatio = 100)
        {
            return 0;
        }

        public virtual int MoveAbsY(HXTip hXTip, float position, int speedRatio = 100)
        {
            return 0;
        }

        /// <summary>
        /// positionArray is read as one target per tip in list order. The stub performs no length
        /// check.
        /// </summary>
        public virtual int MoveAbsY(List<HXTip> hXTips, float[] positionArray, int speedRatio = 100)
        {
            return 0;
        }

        public virtual int MoveAbsXY(HXTip hXTip, float positionX, float positionY, int speedRatio = 100)
        {
            return 0;
        }

        public virtual int MoveRelativeY(HXTip hXTip, float distance, int speedRatio = 100)
        {
            return 0;
        }

        public virtual int MoveRelativeY(List<HXTip> hXTips, float[] distanceArray, int speedRatio = 100)
        {
            return 0;
        }

        public virtual int StopMoveX(HXTip hXTip)
        {
            return 0;
        }

        public virtual int StopMoveY(HXTip hXTip)
        {
            return 0;
        }

        public virtual int StopMoveY(List<HXTip> hXTips)
        {
            return 0;
        }

        public virtual int HomeZ(HXTip hXTip)
        {
            return 0;
        }

        public virtual int HomeZ(List<HXTip> hXTips)
        {
            return 0;
        }

        public virtual int MoveAbsZ(HXTip hXTip, float position, int speedRatio = 100)
        {
            return 0;
        }

        public virtual int MoveAbsZ(List<HXTip> hXTips, float[] positionArray, int speedRatio = 100)
        {
            return 0;
        }

        public virtual int MoveRelativeZ(HXTip hXTip, float distance, int speedRatio = 100)
        {
            return 0;
        }

        public virtual int MoveRelativeZ(List<HXTip> hXTips, float[] distanceArray, int speedRatio = 100)
        {
            return 0;
        }

        public virtual int StopMoveZ(HXTip hXTip)
        {
            return 0;
        }

        public virtual int StopMoveZ(List<HXTip> hXTips)
        {
            return 0;
        }

        /// <summary>
        /// The three ratio defaults and safePos are unused here. An override decides what they
        /// mean.
        /// </summary>
        public virtual int LoadTip(HXTip hXTip, int speedRatio = 100, int speedRatio2 = 100, int powerRatio = 80, float safePos = 0f)
        {
            return 0;
        }

        public virtual int LoadTip(List<HXTip> hXTips, int speedRatio = 100, int speedRatio2 = 100, int powerRatio = 80, float safePos = 0f)
        {
            return 0;
        }

        /// <summary>
        /// Overload with an explicit target position instead of a power ratio. It also returns 0
        /// without moving.
        /// </summary>
        public virtual int LoadTip(HXTip hXTip, float position, int speedRatio = 100, int speedRatio2 = 100, float safePos = 0f)
        {
            return 0;
        }

        public virtual int LoadTip(List<HXTip> hXTips, float[] positionArray, int speedRatio = 100, int speedRatio2 = 100, float safePos = 0f)
        {
            return 0;
        }

        public virtual int HomeSeparationDistance()
        {
            return 0;
        }

        public virtual int MoveSeparationDistance(float distance, int speedRatio = 100)
        {
            return 0;
        }

        /// <summary>
        /// Takes a start position plus one distance per gap, unlike the single-distance overload
        /// above. Both are no-ops here.
        /// </summary>
        public virtual int MoveSeparationDistance(float startPos, float[] distance, int speedRatio = 100)
        {
            return 0;
        }

        /// <summary>
        /// Returns check false and isCanAdjust false while leaving unsafeTipId empty. A caller
        /// therefore sees "not safe" with no tip identified as the cause.
        /// </summary>
        public virtual int CheckSafeMoveZ(List<HXTip> hXTips, float[] positionArray, out bool check, out List<int> unsafeTipId, out bool isCanAdjust, out float[] positionArrayAdjust)
        {
            check = false;
            unsafeTipId = new List<int>();
            // Assigns the same array reference, not a copy. Writing positionArrayAdjust[0] = 5
            // would also change positionArray[0].
            positionArrayAdjust = positionArray;
            isCanAdjust = false;
            return 0;
        }

        /// <summary>
        /// Public field with no initializer, so it is null until assigned. MoveSeparationDistance
        /// and HomeSeparationDistance here never read or update it.
        /// </summary>
        public float[] SeparationDistance;
    }
}
