/*
 * Exercises the base device classes through their interfaces, with no hardware behind them. They
 * cover alarm delivery, the static component registry, and the motion card's open/close cycle with
 * its stub answers. They also check the pipetting, gripper, cabinet support, fan unit and distance
 * sensor stubs. Each test builds its own objects, except ComponentBase.collects, which is static
 * and so shared by every test in the run.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DriverLibrary;
using DriverLibrary.Interface;
using Xunit;

namespace DriverLibrary.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void AlarmReachesEverySubscriberWithSenderCodeAndMessage()
        {
            var device = new TipsBase();
            var seen = new List<string>();
            // Raising with no handler attached must not throw, and because seen is filled only by
            // later handlers, this alarm must leave no entry.
            device.RaiseAlarmEvent(new AlarmEventArgs(1, "no subscriber yet"));
            device.OnAlarm += (sender, e) => seen.Add("a:" + (sender == device) + e.Code + e.Message);
            device.OnAlarm += (sender, e) => seen.Add("b:" + (sender == device) + e.Code + e.Message);

            device.RaiseAlarmEvent(new AlarmEventArgs(42, "吸堵"));

            // The expected order shows handlers run in subscription order, each receiving the
            // device itself as sender plus the same code and message.
            Assert.Equal(new[] { "a:True42吸堵", "b:True42吸堵" }, seen);
        }

        [Fact]
        public void NewComponentsStandInCollectsInOrderOfCreation()
        {
            var first = new ComponentBase();
            var second = new ComponentBase();

            // collects is static and grows with every ComponentBase made anywhere, so only
            // membership and relative order are checked, never a count or an absolute index.
            Assert.Contains(first, ComponentBase.collects);
            Assert.True(ComponentBase.collects.IndexOf(first) < ComponentBase.collects.IndexOf(second));
        }

        [Fact]
        public void MotionCardConnectsAnswersZeroAndKeepsItsSettings()
        {
            var card = new CardBase();
            var axis = new HXAxis(1);
            Assert.False(card.Connected);
            Assert.Equal(0, card.Open());
            Assert.True(card.Connected);

            ICardAxis axes = card;
            Assert.Equal(0, axes.MoveAbs(axis, 10f));
            Assert.Equal(0, axes.Move_Line_Abs(new[] { axis }, new[] { 5f }));
            Assert.Equal(0, axes.HomeMove(axis));
            ICardDIO dio = card;
            Assert.Equal(0, dio.WriteDO(0, 305f, true));
            Assert.Equal(0, dio.ReadUserVar(0, "v", out float userVar));
            // The stub reads answer 0 and leave their out values at 0, checked below.
            Assert.Equal(0, dio.ReadSDO(0, 1, 2, 0x6041, 0, 16, out int sdo));
            Assert.Equal(0f, userVar);
            Assert.Equal(0, sdo);
            ISpecialDIO special = card;
            Assert.Equal(0, special.SetHomeIO(0, 1, 101f));

            // Default names for the cyclic input read range.
            Assert.Equal("jgq_jg_litterDoor_return", dio.CycleReadDINameBegin);
            Assert.Equal("jgq_jg_largeDoor_return", dio.CycleReadDINameEnd);
            dio.CycleReadDINameBegin = "door_in";
            // The value set through the ICardDIO reference is read back from the card, so both
            // references reach the same property.
            Assert.Equal("door_in", card.CycleReadDINameBegin);

            var axisCollect = new ObservableCollection<HXAxis> { axis };
            var zones = new ObservableCollection<HXNoFlyZone> { new HXNoFlyZone() };
            card.AxisCollect = axisCollect;
            card.NoFlyZonesCollect = zones;
            // Assert.Same shows the setters keep the caller's collection instance rather than a
            // copy.
            Assert.Same(axisCollect, card.AxisCollect);
            Assert.Same(zones, card.NoFlyZonesCollect);

            Assert.Equal(0, card.Close());
            Assert.False(card.Connected);
        }

        [Fact]
        public void PipettingChannelsSizeOutArraysToTipsAndReportUnsafeZ()
        {
            ISOPA tips = new TipsBase();
            var three = new List<HXTip> { new HXTip(1), new HXTip(2), new HXTip(3) };

            Assert.Equal(0, tips.Aspirate(out AlarmCodeType[] codes, three, new[] { 10f, 10f, 10f }));
            Assert.Equal(new[] { AlarmCodeType.None, AlarmCodeType.None, AlarmCodeType.None }, codes);
            // With null tips and volumes, the codes array is still non-null and empty, so its
            // length follows the tip count.
            tips.Dispense(out AlarmCodeType[] none, null, null);
            Assert.Empty(none);
            // Both the list and single-tip overloads report tips as not mounted.
            tips.CheckTipIsMounted(three, out bool[] mounted);
            Assert.Equal(new[] { false, false, false }, mounted);
            tips.CheckTipIsMounted(three[0], out bool one);
            Assert.False(one);

            var positions = new[] { 1f, 2f, 3f };
            // The call succeeds with 0 yet reports unsafe, with no unsafe ids and no adjustment;
            // adjusted is the very array passed in, not a copy.
            Assert.Equal(0, tips.CheckSafeMoveZ(three, positions, out bool safe, out List<int> unsafeIds, out bool canAdjust, out float[] adjusted));
            Assert.False(safe);
            Assert.Empty(unsafeIds);
            Assert.False(canAdjust);
            Assert.Same(positions, adjusted);
        }

        [Fact]
        public void GripperAnswersZeroAndReportsObjectInHand()
        {
            IGripper gripper = new GripperBase();
            var hand = new HXGripper();

            // A negative argument is still answered with 0.
            Assert.Equal(0, gripper.Grip(hand, -1f));
            Assert.Equal(0, gripper.Rotate(hand, 90f));
            // The stub always reports an object in the hand.
            Assert.Equal(0, gripper.CheckObjectInHand(hand, out bool inHand));
            Assert.True(inHand);
        }

        [Fact]
        public void CabinetSupportReportsOffAndGivesFreshAlarmLists()
        {
            ISupport support = new SupportBase();

            Assert.Equal(0, support.OpenFloodlight(1));
            Assert.Equal(0, support.OpenFFU(1));
            support.GetFloodlightStatus(1, out bool lightOn);
            support.GetFFUAlarmStatus(1, out bool ffuAlarm);
            support.GetAnemograph(1, out float wind);
            support.GetFFUSpeed(1, out int speed);
            Assert.False(lightOn || ffuAlarm);
            Assert.Equal(0f, wind);
            Assert.Equal(0, speed);
            // Each call gives a new empty list, so changes a caller makes to one list never reach
            // the next.
            var alarms = support.GetAlarmSign();
            Assert.Empty(alarms);
            Assert.NotSame(alarms, support.GetAlarmSign());
        }

        [Fact]
        public void FanUnitAnswersZeroAndKeepsSpeedMax()
        {
            IFFU fan = new FFUBase();
            // SpeedMax keeps the assigned value, while SetFFUSpeed(1, 50) leaves the reported
            // speed at 0.
            fan.SpeedMax = 2f;

            Assert.Equal(0, fan.OpenFFU(1));
            Assert.Equal(0, fan.SetFFUSpeed(1, 50));
            Assert.Equal(0, fan.GetFFUSpeed(1, out int speed));
            Assert.Equal(0, speed);
            Assert.Equal(2f, fan.SpeedMax);
        }

        [Fact]
        public void DistanceMeasureGivesZeroOnDefaultRecord()
        {
            IDistanceMesure sensor = new DistaneMeasureBase();
            var measure = new HXDistaneMeasure(3);

            Assert.Equal(0, sensor.GetDistance(measure, out float distance));
            Assert.Equal(0f, distance);
            // A new record, here with id 3, starts with limits 15 to 500 and a 2 by 6 grid of
            // measure points.
            Assert.Equal((15f, 500f, 2, 6), (measure.MinValue, measure.MaxValue, measure.RowsOfMeasurePoint, measure.ColumnsOfMeasurePoint));
        }
    }
}
