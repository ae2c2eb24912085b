/*
 * Default card driver that answers every digital I/O, axis motion, user-variable and SDO call with
 * 0 and no hardware action, as virtual methods a card-specific subclass overrides for what its
 * hardware supports. Open and Close toggle the connected flag; Initial and Dispose do nothing. The
 * axis, DI, DO and no-fly-zone collections are plain get/set properties with no initial value, so
 * they stay null until a caller assigns them. A caller gets 0 from any method a subclass leaves
 * alone, whatever arguments it passes.
 */
using System.Collections.ObjectModel;

namespace DriverLibrary
{
	public class CardBase : DeviceBase, ICardDIO, ICardAxis, ISpecialDIO
	{
		/// <summary>
		/// Backing field for TipNum; it starts at 0 and the setter stores any value without a range
		/// check.
		/// </summary>
		private int _tipNum;

		public bool HeartbeatEnable = false;

		/// <summary>
		/// None of the four collections is created here, so reading AxisCollect, DIsCollect,
		/// DOsCollect or NoFlyZonesCollect before a setter runs yields null. Each setter swaps in a
		/// whole new collection, so CollectionChanged handlers attached to the old instance no
		/// longer see changes.
		/// </summary>
		private ObservableCollection<HXAxis> _axisCollect;

		private ObservableCollection<HXDI> _DIsCollect;

		private ObservableCollection<HXDO> _DOsCollect;

		private ObservableCollection<HXNoFlyZone> _NoFlyZonesCollect;

		public int TipNum { get { return _tipNum; } set { _tipNum = value; } }
		public ObservableCollection<HXAxis> AxisCollect { get { return _axisCollect; } set { _axisCollect = value; } }
		public ObservableCollection<HXDI> DIsCollect { get { return _DIsCollect; } set { _DIsCollect = value; } }
		public ObservableCollection<HXDO> DOsCollect { get { return _DOsCollect; } set { _DOsCollect = value; } }
		public ObservableCollection<HXNoFlyZone> NoFlyZonesCollect { get { return _NoFlyZonesCollect; } set { _NoFlyZonesCollect = value; } }

		/// <summary>
		/// Close only clears the flag; Dispose does not call it, so disposing a card leaves
		/// Connected as it was.
		/// </summary>
		public override int Close()
		{
			Connected = false;
			return 0;
		}

		public override void Dispose()
		{
		}

		/// <summary>
		/// Returns 0 without changing Connected or filling any collection.
		/// </summary>
		public override int Initial()
		{
			return 0;
		}

		public override int Open()
		{
			// Open flags the card connected and Close clears the flag; Initial leaves it as it is.
			Connected = true;
			return 0;
		}

		/// <summary>
		/// Defaults behind CycleReadDINameBegin and CycleReadDINameEnd; the properties pass values
		/// straight through and never check them against DIsCollect.
		/// </summary>
		private string startName = "jgq_jg_litterDoor_return";
		private string endName = "jgq_jg_largeDoor_return";

		/// <summary>
		/// The setter accepts any string, null included.
		/// </summary>
		public string CycleReadDINameBegin     // 起始DI端口名称
		{
			get { return startName; }
			set { startName = value; }
		}
		public string CycleReadDINameEnd       // 终止DI端口名称
		{
			get { return endName; }
			set { endName = value; }
		}

		/// <summary>
		/// signalIndex is a float; the base read returns 0 for any card and index, whether or not
		/// that signal exists.
		/// </summary>
		public virtual int ReadDI(int cardId, float signalIndex) { return 0; }
		public virtual int ReadDIMulti(int cardId, float signalStartIndex, float signalEndIndex) { return 0; }
		public virtual int ReadDO(int cardId, float signalIndex) { return 0; }
		/// <summary>
		/// The base ignores signal, delayTime and delayTimeAfter and returns at once without
		/// waiting.
		/// </summary>
		public virtual int WriteDO(int cardId, float signalIndex, bool signal, int delayTime = 0, int delayTimeAfter = 0) { return 0; }
		public virtual int DOInvert(int cardId, float signalIndex) { return 0; }
		public virtual int SetHomeIO(int cardId, int axisId, float ioValue) { return 0; }
		public virtual int SetFwdLimitIO(int cardId, int axisId, float ioValue) { return 0; }
		public virtual int SetRevLimitIO(int cardId, int axisId, float ioValue) { return 0; }
		public virtual int SetAlarmIO(int cardId, int axisId, float ioValue) { return 0; }
		/// <summary>
		/// Motion calls come in pairs: one scaled by speedRatio, default 100, and one taking
		/// explicit speed, accel and decel. The base ignores both.
		/// </summary>
		public virtual int MoveAbsAsync(HXAxis axis, float position, int speedRatio = 100) { return 0; }
		public virtual int MoveAbsAsync(HXAxis axis, float position, float speed, float accel, float decel) { return 0; }
		/// <summary>
		/// The blocking variants take timeOut, default 60, but the base returns at once without
		/// waiting for motion.
		/// </summary>
		public virtual int MoveAbs(HXAxis axis, float position, int speedRatio = 100, int timeOut = 60) { return 0; }
		public virtual int MoveAbs(HXAxis axis, float position, float speed, float accel, float decel) { return 0; }
		public virtual int MoveRelativeAsync(HXAxis axis, float distance, int speedRatio = 100) { return 0; }
		public virtual int MoveRelativeAsync(HXAxis axis, float distance, float speed, float accel, float decel) { return 0; }
		public virtual int MoveRelative(HXAxis axis, float distance, int speedRatio = 100, int timeOut = 60) { return 0; }
		public virtual int MoveRelative(HXAxis axis, float distance, float speed, float accel, float decel, int timeOut = 60) { return 0; }
		public virtual int JogMove(HXAxis axis, int direction, int speedRatio = 100) { return 0; }
		public virtual int JogMove(HXAxis axis, int direction, float speed, float accel, float decel) { return 0; }
		public virtual int StopJog(HXAxis axis, int mode = 2) { return 0; }
		public virtual int VelocityMove(HXAxis axis, int speedRatio = 100) { return 0; }
		public virtual int VelocityMove(HXAxis axis, float speed, float accel, float decel) { return 0; }
		public virtual int StopMove(HXAxis axis, int mode = 2) { return 0; }
		public virtual int StopMoveAll(int mode = 2) { return 0; }
		public virtual int EMGStopMove(HXAxis axis) { return 0; }
		public virtual int HomeMove(HXAxis axis, int timeOut = 60) { return 0; }
		/// <summary>
		/// The multi-axis methods do not check that axises and the position arrays have matching
		/// lengths; the base never reads them.
		/// </summary>
		public virtual int MoveAsync_Line_Abs(HXAxis[] axises, float[] positionArray, int speedRatio = 100) { return 0; }
		public virtual int MoveAsync_Line_Abs_SP(HXAxis[] axises, float[] positionArray, int speedRatio = 100) { return 0; }
		public virtual int MergeMoveAsync_Line_Abs(HXAxis[] axises, float[] positionArray) { return 0; }
		public virtual int MoveAsync_Line_Relative(HXAxis[] axises, float[] positionArray, int speedRatio = 100) { return 0; }
		public virtual int Move_Line_Relative(HXAxis[] axises, float[] distanceArray, int speedRatio = 100, int timeOut = 60) { return 0; }
		public virtual int Move_Line_Abs(HXAxis[] axises, float[] positionArray, int speedRatio = 100, int timeOut = 60) { return 0; }
		public virtual int MoveAsync_Curve_Abs(HXAxis[] axises, float[] posMiddle, float[] posEnd, int speedRatio = 100) { return 0; }
		public virtual int MoveAsync_Curve(HXAxis[] axises, float[] posMiddle, float[] posEnd, int speedRatio = 100) { return 0; }
		public virtual int Move_Curve_Abs(HXAxis[] axises, float[] posMiddle, float[] posEnd, int speedRatio = 100, int timeOut = 60) { return 0; }
		public virtual int Move_Curve(HXAxis[] axises, float[] posMiddle, float[] posEnd, int speedRatio = 100, int timeOut = 60) { return 0; }
		public virtual int MoveAsync_Spiral_Abs(HXAxis[] axises, float[] posCenter, float circles, float pitch, float height = 0, int speedRatio = 100) { return 0; }
		public virtual int MoveASynmoveAsync(HXAxis[] axises, float[] axisPosCurrent, float[] axisPosTrigger, float[] axisPosTarget, float[] axisPosSafe, int[] speedRatio) { return 0; }
		public virtual int MoveASynmoveAsync(HXAxis axisX, HXAxis axisY, HXAxis[] axises, float[] axisPosCurrent, float[] axisPosTrigger, float[] axisPosTarget, float[] axisPosSafe, int[] speedRatio, Point3D[] posOffset) { return 0; }
		/// <summary>
		/// Get methods report through the int return, which the base always sets to 0, and they
		/// leave the passed axis unchanged.
		/// </summary>
		public virtual int SetPosition(HXAxis axis, float position, int selectedPosType = 3) { return 0; }
		public virtual int GetPosition(HXAxis axis) { return 0; }
		public virtual int SetCommondPosition(HXAxis axis, float position) { return 0; }
		public virtual int GetCommondPosition(HXAxis axis) { return 0; }
		public virtual int GetEncSpeed(HXAxis axis) { return 0; }
		public virtual int GetAxisStatus(HXAxis axis) { return 0; }
		public virtual int SetAxisParam(HXAxis axis) { return 0; }
		public virtual int GetAxisParam(HXAxis axis) { return 0; }
		public virtual int ServoOperation(HXAxis axis, bool servoOn) { return 0; }
		public virtual int MovePause(HXAxis axis, bool pause) { return 0; }
		public virtual int GetStopCode(HXAxis axis) { return 0; }
		public virtual int ClearAxisAlarm(HXAxis axis) { return 0; }
		public virtual int SetVelocity(HXAxis axis, float speed, float accel, float decel) { return 0; }
		public virtual int SetVelocitySP(HXAxis axis, float forceSpeed, float startSpeed, float endSpeed) { return 0; }
		public virtual int SetVelocity(HXAxis axis, int speedRatio = 100) { return 0; }
		public virtual int SetVelocitySP(HXAxis axis, int speedRatio = 100) { return 0; }
		public virtual int SetMerge(HXAxis axis, bool status) { return 0; }
		/// <summary>
		/// The corner and speed defaults live only in this signature; the base ignores them, so
		/// they matter only to an override that reads them.
		/// </summary>
		public virtual int SetMergeParam(HXAxis axis, int cornerMode = 0x2A, int lspeedRatio = 50, float decelAngle = 15, int stopAngle = 45, float fullSpRadius = 5f, float zsmooth = 3f) { return 0; }

		/// <summary>
		/// C# requires every out parameter to be assigned before return, so the base sets value to
		/// 0 and callers always read 0.
		/// </summary>
		public virtual int ReadUserVar(int cardId, string varname, out float value)
		{
			value = 0;
			return 0;
		}
		public virtual int WriteUserVar(int cardId, string varname, float value) 
		{
			return 0;
		}
		/// <summary>
		/// As with ReadUserVar, the out value is forced to 0 along with the 0 return.
		/// </summary>
		public virtual int ReadSDO(int cardId, uint slot, uint node, uint index, uint subindex, uint type, out int value) 
		{
			value = 0;
			return 0;
		}
		public virtual int WriteSDO(int cardId, uint slot, uint node, uint index, uint subindex, uint type, int value)
		{
			return 0;
		}

		/// <summary>
		/// Bus and axis setup and the soft-limit switch return 0 without touching the axis
		/// collection.
		/// </summary>
		public virtual int IniAxis() { return 0; }
		public virtual int IniBus() { return 0; }
		public virtual int SetAxisSoftLimit(HXAxis axis, bool enable) { return 0; }
	}
}
