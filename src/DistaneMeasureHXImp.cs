/*
 * Holds the settings for one distance measurement and a base distance-measuring device driver
 * whose methods do nothing. HXDistaneMeasure carries a measurement's ID, name, offsets, value
 * limits, point grid, margins and settle delay, each with a default. DistaneMeasureBase keeps a
 * collection of these settings and takes one in GetDistance, which derived drivers can override to
 * return a real reading.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using DriverLibrary.Interface;

namespace DriverLibrary
{
    public class HXDistaneMeasure : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Chains to the ID constructor with 0, so both constructors apply the same defaults.
        /// </summary>
        public HXDistaneMeasure() : this(0)
        {
        }

        public HXDistaneMeasure(int measureId)
        {
            MeasureId = measureId;
            Name = string.Empty;
            HeightTolerance = 3;
            MaxDistanceInPlate = 100;
            // By default the vision-relative height is 5 above the plate-relative height (105 vs
            // 100).
            MaxDistanceInVision = 105;
            ChannelPosOffsetX = 0;
            ChannelPosOffsetY = 0;
            ChannelPosOffsetZ = 0;
            MinValue = 15;
            MaxValue = 500;
            // With these defaults the measurement region is a grid of 2 rows by 6 columns, giving
            // 12 measurement points.
            RowsOfMeasurePoint = 2;
            ColumnsOfMeasurePoint = 6;
            MarginLROfMeasureRegion = 10;
            MarginTBOfMeasureRegion = 10;
            DelayTimeToMeasureAfterMove = 100;
        }

        /// <summary>
        /// DisplayName supplies the label that System.ComponentModel-aware UI, such as a property
        /// grid, shows instead of the property name.
        /// </summary>
        [DisplayName("序号")]
        public int MeasureId { get; set; }
        [DisplayName("描述名称")]
        public string Name { get; set; }

        //相对坐标参数
        public float HeightTolerance { get; set; }          //表面容忍高度，即镜头到wafer面可上下移动的位移（超过该位移，会拍不清影像），单位mm

        public float MaxDistanceInPlate { get; set; }       //相对载盘表面的理论高度(AF的数值范围)  

        public float MaxDistanceInVision { get; set; }      //相对视觉模块的理论高度  (运动模块的数据范围)

        public float ChannelPosOffsetX { get; set; }        //取料视觉测量模块的相对X偏移，单位mm

        public float ChannelPosOffsetY { get; set; }        //取料视觉测量模块的相对Y偏移，单位mm

        public float ChannelPosOffsetZ { get; set; }        //取料视觉测量模块的相对Z偏移，单位mm

        public float MinValue { get; set; }                 //距离最小值

        public float MaxValue { get; set; }                 //距离最大值

        public int RowsOfMeasurePoint { get; set; }         //所选壳料测量模块的测量位排数

        public int ColumnsOfMeasurePoint { get; set; }      //所选壳料测量模块的测量位列数

        public float MarginLROfMeasureRegion { get; set; }  //所选壳料测量模块的距离测量位左右两边的空白边距大小，单位mm

        public float MarginTBOfMeasureRegion { get; set; }  //所选壳料测量模块的距离测量位上下两边的空白边距大小，单位mm

        public int DelayTimeToMeasureAfterMove { get; set; }//壳料测量模块移动后需等待的时间，单位ms

    }

    /// <summary>
    /// DistaneMeasureCollect is not created here, so it stays null until a caller assigns it.
    /// </summary>
    public class DistaneMeasureBase : DeviceBase,IDistanceMesure
    {
        /// <summary>
        /// 当前显示画面的测度信息集合
        /// </summary>
        public ObservableCollection<HXDistaneMeasure> DistaneMeasureCollect { get; set; }

        public override int Initial()
        {
            // Returns 0 without any device access; the same holds for Open and Close below.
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

        public override void Dispose() { }

        #region 自定义相关函数

        /// <summary>
        /// 获取距离值
        /// </summary>
        /// <param name="hxDistaneMeasure"></param>
        /// <param name="value"></param>
        /// <param name="samplingCount"></param>
        /// <returns></returns>
        public virtual int GetDistance(HXDistaneMeasure hxDistaneMeasure, out float value, int samplingCount = 5)
        {
            // The out parameter must be assigned before returning. samplingCount is not used in
            // this base version.
            value = 0;
            return 0;
        }
        #endregion
    }
}
