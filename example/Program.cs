/*
 * Drives the base driver classes and settings records the way a caller would, with no hardware
 * attached. The card is built first, opened, commanded through its interface view and closed. A
 * digital input then raises change events, unit conversions and signal decoding are printed,
 * parameters are parsed from JSON text, and the pipetting channels report one alarm code per tip.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DriverLibrary;
using Newtonsoft.Json;

namespace DriverLibrary.Example
{
    /// <summary>
    /// A caller's use of the base drivers and settings records; no hardware is needed.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            // Motion card with two axes and one digital input.
            var axisX = new HXAxis(1) { Name = "AxisX" };
            var door = new HXDI { Name = "door", SignalIndex = 305 };
            var card = new CardBase
            {
                AxisCollect = new ObservableCollection<HXAxis> { axisX, new HXAxis(2) { Name = "AxisY" } },
                DIsCollect = new ObservableCollection<HXDI> { door }
            };
            card.OnAlarm += (sender, e) => Console.WriteLine($"alarm from {sender.GetType().Name}: {e.Code} {e.Message}");
            card.Open();
            Console.WriteLine($"card open, connected: {card.Connected}, axes: {card.AxisCollect.Count}");
            ICardAxis axes = card;
            // The device tests expect 0 from MoveAbs on an open card.
            Console.WriteLine($"MoveAbs {axisX.Name} to 50: {axes.MoveAbs(axisX, 50f)}");
            card.RaiseAlarmEvent(new AlarmEventArgs(7, "axis X following error"));
            card.Close();
            Console.WriteLine($"card closed, connected: {card.Connected}");

            // Digital input changes.
            door.SignalChanged += (sender, e) => Console.WriteLine($"signal {e.Name} = {e.Value}");
            // Each assignment is a change, so each is expected to print once; a repeated value
            // would print nothing.
            door.Value = true;
            door.Value = false;

            // Units and I/O addresses.
            axisX.DaLiang = 100f;
            // With DaLiang at 100, 12.5 mm gives 1250 pulses and 1250 pulses gives 12.5 mm,
            // matching the 2.5/250 pair in the record tests.
            Console.WriteLine($"12.5 mm = {12.5f.ToPulse(axisX.DaLiang)} pulses, 1250 pulses = {1250.ToMM(axisX.DaLiang)} mm");
            // Speed carries a further factor of 1000, so 200 × 100 / 1000 = 20 and 20 maps back to
            // 200.
            Console.WriteLine($"200 mm/s = {200f.VmToPulse(axisX.DaLiang)} pulses/ms, back: {20f.VmToMM(axisX.DaLiang)} mm/s");
            // The record tests decode 305 as module 3, port 5.
            Console.WriteLine($"signal {door.SignalIndex}: module {door.SignalIndex.GetIOModule()}, port {door.SignalIndex.GetIOIndex()}");

            // Parameters from JSON text.
            var move = UtilityHelper.GetParamByJsonStr<HXMoveParam>("MoveParam={\"MaxSpeed\":300,\"MaxAcc\":2000,\"MaxDec\":2000}");
            Console.WriteLine($"move param: {move}");
            axisX.MoveParam = move;
            // Serializing then re-parsing with a name prefix shows the text before '=' is ignored.
            var axis = UtilityHelper.GetParamByJsonStr<HXAxis>("AxisX=" + JsonConvert.SerializeObject(axisX));
            Console.WriteLine($"axis from JSON: {axis}");

            // Pipetting channels.
            ISOPA tips = new TipsBase();
            var channels = new List<HXTip> { new HXTip(1), new HXTip(2), new HXTip(3) };
            // The device tests expect 0 and one None code per channel, three here.
            int result = tips.Aspirate(out AlarmCodeType[] codes, channels, new[] { 50f, 50f, 50f });
            Console.WriteLine($"aspirate: {result}, alarm codes: {string.Join(", ", codes)}");
        }
    }
}
