/*
 * Checks the settings records and helpers on their own: digital-input inversion and change events,
 * analog clamping and unit conversions. Further tests cover JSON-from-text parsing, text forms
 * with an XML round trip, and Singleton across threads. Expected values are worked numbers, so
 * each assertion doubles as an example of the conversion or rule it checks.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;
using DriverLibrary;
using Newtonsoft.Json;
using Xunit;

namespace DriverLibrary.Tests
{
    public class RecordTests
    {
        [Fact]
        public void DigitalInputStoresInvertedValueAndRaisesOncePerChange()
        {
            // With IsInvertSign set, the stored value is the opposite of what is assigned.
            var input = new HXDI { Name = "door", IsInvertSign = true };
            var events = new List<string>();
            input.PropertyChanged += (sender, e) => events.Add(e.PropertyName);
            input.SignalChanged += (sender, e) => events.Add(e.Name + "=" + e.Value);

            // First true is a change: Value reads false, and PropertyChanged fires before
            // SignalChanged.
            input.Value = true;
            Assert.False(input.Value);
            // Repeating true raises nothing; false then stores true and raises both events again.
            input.Value = true;
            input.Value = false;
            Assert.True(input.Value);

            Assert.Equal(new[] { "Value", "door=False", "Value", "door=True" }, events);
        }

        [Fact]
        public void AnalogInputIsClampedToItsLimits()
        {
            // 9000 is cut to 8149 and −5 to 0.
            var input = new HXAI { Value = 9000 };
            Assert.Equal(8149f, input.Value);
            input.Value = -5;
            Assert.Equal(0f, input.Value);
            input.Value = 4000;
            Assert.Equal(4000f, input.Value);

            // With MaxValue 0 there is no upper clamp, so 9000 stays.
            var unlimited = new HXAI { MaxValue = 0 };
            unlimited.Value = 9000;
            Assert.Equal(9000f, unlimited.Value);
        }

        [Fact]
        public void UnitsConvertBothWaysAndSignalsDecode()
        {
            // With factor 100: 250 pulses is 2.5 mm; speed adds ÷1000 (20 × 100 / 1000 = 2);
            // acceleration ÷1,000,000 (5000 × 100 / 1e6 = 0.5); ActualSpeed takes 50% of 3000.
            Assert.Equal(2.5f, 250.ToMM(100f));
            Assert.Equal(250f, 2.5f.ToPulse(100f));
            Assert.Equal(2.5f, 250f.ToMM(100f));
            Assert.Equal(2f, 20f.VmToPulse(100f));
            Assert.Equal(20f, 2f.VmToMM(100f));
            Assert.Equal(0.5f, 5000f.AccToPulse(100f));
            Assert.Equal(5000f, 0.5f.AccToMM(100f));
            Assert.Equal(1500f, 3000f.ActualSpeed(50));
            Assert.Equal(3, 305f.GetIOModule());
            Assert.Equal(5, 305f.GetIOIndex());
        }

        [Fact]
        public void JsonTextGivesFilledObjectsOrNull()
        {
            // Text before '=' and a trailing ';' are tolerated; MaxDec is simply absent.
            var move = UtilityHelper.GetParamByJsonStr<HXMoveParam>("param={\"MaxSpeed\":300,\"MaxAcc\":2000};");
            Assert.Equal(300f, move.MaxSpeed);
            Assert.Equal(2000f, move.MaxAcc);

            var saved = new HXAxis(9);
            saved.MoveParam.MaxSpeed = 120;
            saved.HomeParam.HomeVm = 30;
            // Nested MoveParam and HomeParam values survive the JSON form.
            var axis = UtilityHelper.GetParamByJsonStr<HXAxis>("AxisX=" + JsonConvert.SerializeObject(saved));
            Assert.Equal(9, axis.AxisId);
            Assert.Equal(120f, axis.MoveParam.MaxSpeed);
            Assert.Equal(30f, axis.HomeParam.HomeVm);

            // Null, empty, text without '=' and malformed JSON all give null rather than throwing.
            Assert.Null(UtilityHelper.GetParamByJsonStr<HXMoveParam>(null));
            Assert.Null(UtilityHelper.GetParamByJsonStr<HXMoveParam>(""));
            Assert.Null(UtilityHelper.GetParamByJsonStr<HXMoveParam>("MaxSpeed:300"));
            Assert.Null(UtilityHelper.GetParamByJsonStr<HXMoveParam>("{\"MaxSpeed\":}"));
        }

        [Fact]
        public void RecordsGiveTextFormsAndSurviveXmlRoundTrip()
        {
            var axis = new HXAxis(2) { IsHomed = true };
            axis.MoveParam.MaxSpeed = 100;
            axis.MoveParam.MaxAcc = 500;
            axis.MoveParam.MaxDec = 500;
            axis.HomeParam.HomeVm = 10;
            axis.HomeParam.HomeDir = EDir.Negative;
            // Id, MaxSpeed, MaxAcc, MaxDec and HomeVm appear joined by underscores; HomeDir and
            // IsHomed do not.
            Assert.Equal("_2_100_500_500_10", axis.ToString());
            Assert.Equal("Speed:100,Acc:500,Dec:500,AccDelay:0,DecDelay:0,CalmDelay:0,MoveMode:MotionMode_S", axis.MoveParam.ToString());
            Assert.Equal("MaxSpeed:3000_Acc:30000_StartSpeed:200_StopSpeed:200", new HXAspirateParam().ToString());

            var serializer = new XmlSerializer(typeof(HXAxis));
            var text = new StringWriter();
            serializer.Serialize(text, axis);
            var loaded = (HXAxis)serializer.Deserialize(new StringReader(text.ToString()));
            Assert.Equal("_2_100_500_500_10", loaded.ToString());
            Assert.Equal(EDir.Negative, loaded.HomeParam.HomeDir);
            // HomeDir survives XML, but IsHomed comes back false, so it is not written.
            Assert.False(loaded.IsHomed);

            var support = new HXSupport(1);
            string changed = null;
            support.PropertyChanged += (sender, e) => changed = e.PropertyName;
            // OnPropertyChanged is public and passes the given name straight to handlers.
            support.OnPropertyChanged(nameof(HXSupport.FFUName));
            Assert.Equal("FFUName", changed);
        }

        [Fact]
        public void SingletonGivesOneInstanceAcrossThreads()
        {
            var seen = new ConcurrentBag<AxisSet>();
            // 32 parallel first reads must all see one instance; Assert.Same confirms it is the
            // same reference, not just equal.
            Parallel.For(0, 32, i => seen.Add(Singleton<AxisSet>.Instance));

            Assert.Single(seen.Distinct());
            Assert.Same(Singleton<AxisSet>.Instance, seen.First());
        }
    }
}
