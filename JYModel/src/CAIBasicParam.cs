/*
 * Holds the configuration of a data-acquisition device and turns raw analog input readings into
 * sensor values. Each AI channel keeps a list of calibration points, each pairing a raw reading
 * with a sensor value. getvalue sorts that list by raw reading and interpolates linearly between
 * neighbouring points, and getvalshow formats the result with the channel's decimal count and
 * unit. Init fills the list, the unit and the decimal count from a named preset. The device-level
 * class groups AI, AO, DI and DO lists that must hold 32 entries with open-ended virtual channel
 * lists, and resets channels in bulk through InitAI and InitAO.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace JYModel
{
    /// <summary>
    /// AI参数,AI值
    /// </summary>
    public class adcpoint
    {
        /// <summary>
        /// Engineering-side value of a calibration point, the y of the line that getvalue
        /// interpolates.
        /// </summary>
        [Browsable(true)]
        [Category("AI通道")]
        [DisplayName("传感器值")]
        [Description("")]
        [DefaultValue("")]
        [ReadOnly(false)]
        public float value { get; set; }

        /// <summary>
        /// Raw reading of a calibration point, the x used both for sorting and for choosing the
        /// segment in getvalue.
        /// </summary>
        [Browsable(true)]
        [Category("AI通道")]
        [DisplayName("采集值")]
        [Description("")]
        [DefaultValue("")]
        [ReadOnly(false)]
        public float adc { get; set; }

        public override string ToString()
        {
            return string.Format("{0} - {1}", adc, value);
        }

        /// <summary>
        /// Builds a point from a raw reading and a sensor value; the parameterless form below gives
        /// (0, 0).
        /// </summary>
        public adcpoint(float _adc, float _val)
        {
            adc = _adc;
            value = _val;
        }

        public adcpoint()
        {
            adc = 0f;
            value = 0f;
        }

    }

    /// <summary>
    /// Settings for one AI channel: display name, unit, decimal count, two visibility flags, and
    /// the calibration list that maps raw readings to sensor values.
    /// </summary>
    public class CAIBasicParam
    {
        public override string ToString()
        {
            return string.Format("{0}({1})", name, unit);
        }

        /// <summary>
        /// 通道名称
        /// </summary>
        [Browsable(true)]
        [Category("AI通道")]
        [DisplayName("通道名称")]
        [Description("")]
        [DefaultValue("")]
        [ReadOnly(false)]
        public string name { get; set; }

        /// <summary>
        /// 模拟量单位
        /// </summary>
        [Browsable(true)]
        [Category("AI通道")]
        [DisplayName("模拟量单位")]
        [Description("")]
        [DefaultValue("mA")]
        [ReadOnly(false)]
        public string unit { get; set; }



        /// <summary>
        /// 小数点位数
        /// </summary>
        [Browsable(true)]
        [Category("AI通道")]
        [DisplayName("小数点位数")]
        [Description("")]
        [DefaultValue(3)]
        [ReadOnly(false)]
        public int dot { get; set; }

        /// <summary>
        /// 是否显示
        /// </summary>
        [Browsable(true)]
        [Category("是否显示")]
        [DisplayName("是否显示")]
        [Description("")]
        [DefaultValue(true)]
        [ReadOnly(false)]
        public bool show { get; set; } = true;

        /// <summary>
        /// Curve visibility, kept apart from show; both default to true through their initializers.
        /// </summary>
        [Browsable(true)]
        [Category("曲线是否显示")]
        [DisplayName("曲线是否显示")]
        [Description("")]
        [DefaultValue(true)]
        [ReadOnly(false)]
        public bool showline { get; set; } = true;

        /// <summary>
        /// 多点线性
        /// </summary>
        [Browsable(true)]
        [Category("线性关系")]
        [DisplayName("对应关系")]
        [Description("")]
        [ReadOnly(false)]
        public List<adcpoint> moreline { get; set; } = new List<adcpoint>();

        /// <summary>
        /// Converts a raw reading into a sensor value. With no list or fewer than two points the
        /// input is returned unchanged. Otherwise the list is sorted in place by raw reading, so
        /// its stored order changes, and the segment around val is handed to amath, which also
        /// extrapolates outside the end points.
        /// </summary>
        public double getvalue(double val)
        {
            //如果没有设定直接返回
            if (moreline == null)
                return val;
            //需要大于1个点
            if (moreline.Count <= 1)
                return val;
            //针对值进行排序
            moreline.Sort((a, b) => a.adc.CompareTo(b.adc));
            //二分法计算
            if (moreline.Count == 2)
            {
                // With two points there is a single line. Preset "0420mA" gives (4000, 4) and
                // (20000, 20), so 12000 maps to 4 + 16 × 8000 / 16000 = 12.
                return amath(moreline[0], moreline[1], val);
            }
            else
            {
                // m stays 0 when val is at or beyond the last point's raw reading; the loop never
                // picks index 0, so 0 can mark "not found".
                int m = 0;
                for (int i = 1; i < moreline.Count; i++)
                {
                    // The first point whose raw reading exceeds val ends the segment. Starting at
                    // 1 means anything below the second point, including values under the first,
                    // uses the first segment. With the "custum" preset and val 2000, i = 2 (3000)
                    // matches, giving the 1000–3000 segment.
                    if (val < moreline[i].adc)
                    {
                        m = i;
                        break;
                    }
                }
                // Beyond the top, the last segment is extended rather than clamped.
                if (m == 0)
                    m = moreline.Count - 1;
                return amath(moreline[m - 1], moreline[m], val);
            }
        }

        /// <summary>
        /// 直线计算
        /// </summary>
        /// <param name="a">先前一个点</param>
        /// <param name="b">下一个点</param>
        /// <param name="x">输入的值</param>
        /// <returns></returns>
        public double amath(adcpoint a, adcpoint b, double x)
        {
            double x1 = a.adc;
            double x2 = b.adc;
            double y1 = a.value;
            double y2 = b.value;
            // Coincident adc points would divide by zero, so the input passes through; a flat
            // segment gives its constant value.
            if (x1 == x2)
                return x;

            if (y1 == y2)
                return y1;

            // Two-point line through a and b. For (1000, 1000) and (3000, 3000) with x = 2000:
            // 1000 + 2000 × 1000 / 2000 = 2000.
            return y1 + (y2 - y1) * (x - x1) / (x2 - x1);
        }

        /// <summary>
        /// Uses a fixed-point format built from dot. For example, dot 3, value 12.34567 and unit mA
        /// give "12.346 mA"; a null unit leaves just the trailing space.
        /// </summary>
        public string getvalshow(double val)
        {
            return val.ToString(string.Format("F{0}", dot)) + " " + unit;
        }

        /// <summary>
        /// Applies a preset. A null name keeps the current one. The calibration list is always
        /// replaced by a new list, so an unrecognised mode leaves it empty, getvalue then passes
        /// readings through, and unit and dot keep their earlier values.
        /// </summary>
        public void Init(string _name, string mode)
        {
            if (_name != null)
                name = _name;
            moreline = new List<adcpoint>();
            switch (mode)
            {
                case "0420mA":
                    moreline.Add(new adcpoint(4000, 4.0f));
                    moreline.Add(new adcpoint(20000, 20.0f));
                    unit = "mA";
                    dot = 3;
                    break;
                case "0020mA":
                    moreline.Add(new adcpoint(0, 0f));
                    moreline.Add(new adcpoint(20000, 20.0f));
                    unit = "mA";
                    dot = 3;
                    break;
                case "0010V":
                    moreline.Add(new adcpoint(0, 0f));
                    moreline.Add(new adcpoint(10000, 10.0f));
                    unit = "V";
                    dot = 3;
                    break;
                case "0005V":
                    moreline.Add(new adcpoint(0, 0f));
                    moreline.Add(new adcpoint(5000, 5.0f));
                    unit = "V";
                    dot = 3;
                    break;
                case "TC_0.1":
                    moreline.Add(new adcpoint(0, 0f));
                    moreline.Add(new adcpoint(10000, 1000f));
                    unit = "℃";
                    dot = 1;
                    break;
                case "PT100_0.01":
                    moreline.Add(new adcpoint(0, 0f));
                    moreline.Add(new adcpoint(10000, 100.0f));
                    unit = "℃";
                    dot = 2;
                    break;
                case "1:0.1":
                    moreline.Add(new adcpoint(0, 0f));
                    moreline.Add(new adcpoint(1000, 100f));
                    unit = "℃";
                    dot = 1;
                    break;
                case "1:0.01":
                    moreline.Add(new adcpoint(0, 0f));
                    moreline.Add(new adcpoint(10000, 100.0f));
                    unit = "℃";
                    dot = 2;
                    break;
                // Both points are (0, 0), so amath takes its equal-raw-reading branch and returns
                // the reading unchanged.
                case "1:1":
                    moreline.Add(new adcpoint(0, 0f));
                    moreline.Add(new adcpoint(0, 0f));
                    unit = "℃";
                    dot = 2;
                    break;
                // The only AI preset with more than two points, so it goes through the segment
                // search in getvalue. Each point maps a reading to itself, giving an identity line
                // from 0 to 10000 with break points in between.
                case "custum":
                    moreline.Add(new adcpoint(0, 0f));
                    moreline.Add(new adcpoint(1000, 1000f));
                    moreline.Add(new adcpoint(3000, 3000f));
                    moreline.Add(new adcpoint(5000, 5000f));
                    moreline.Add(new adcpoint(7000, 7000f));
                    moreline.Add(new adcpoint(10000, 10000f));
                    unit = "uA";
                    dot = 0;
                    break;
            }
        }
    }

    public class lineData
    {
        public int io { get; set; } = 0;
        public string name { get; set; } = "";
    }

    /// <summary>
    /// Device-wide parameter set. The AI, AO, DI and DO lists accept a replacement only when it is
    /// non-null and holds exactly 32 entries; the three virtual-channel lists accept any non-null
    /// list.
    /// </summary>
    public class CDAMParam
    {
        /// <summary>
        /// AI通道
        /// </summary>
        private List<CAIBasicParam> _aiparams = new List<CAIBasicParam>();
        /// <summary>
        /// AO通道
        /// </summary>
        private List<CAOBasicParam> _aoparams = new List<CAOBasicParam>();
        /// <summary>
        /// 开出量通道名称
        /// </summary>
        private List<string> _doname = new List<string>();
        /// <summary>
        /// 开入量通道名称
        /// </summary>
        private List<string> _diname = new List<string>();
        /// <summary>
        /// 虚拟AI通道
        /// </summary>
        private List<CVirtualAIBasicParam> _aivparams = new List<CVirtualAIBasicParam>();

        /// <summary>
        /// 虚拟AI通道
        /// </summary>
        private List<CVirtualAIKalmanBasicParam> _kmparams = new List<CVirtualAIKalmanBasicParam>();


        /// <summary>
        /// 虚拟AI通道
        /// </summary>
        private List<CVirtualAIBandPassBasicParam> _dtparams = new List<CVirtualAIBandPassBasicParam>();
        #region property
        [Category("通道")]
        [DisplayName("AI通道")]
        [Description("通道个数必须为32个,不能添加或删除")]
        [ReadOnly(false)]
        public List<CAIBasicParam> aiparams
        {
            get { return _aiparams; }
            set
            {
                // A rejected assignment is dropped silently and the previous list stays; no error
                // is raised.
                if (value == null) return;
                if (value.Count != 32) return;
                _aiparams = value;
            }
        }

        /// <summary>
        /// 32路AO通道参数
        /// </summary>
        [Category("通道")]
        [DisplayName("AO通道")]
        [Description("通道个数必须为32个,不能添加或删除")]
        [ReadOnly(false)]
        public List<CAOBasicParam> aoparams
        {
            get { return _aoparams; }
            set
            {
                if (value == null) return;
                if (value.Count != 32) return;
                _aoparams = value;
            }
        }

        /// <summary>
        /// 32路开入量通道
        /// </summary>
        [Category("通道")]
        [DisplayName("DI通道")]
        [Description("")]
        [ReadOnly(false)]
        public List<string> diname
        {
            get { return _diname; }
            set
            {
                if (value == null) return;
                if (value.Count != 32) return;
                _diname = value;
            }
        }

        /// <summary>
        /// 32路开出量通道
        /// </summary>
        [Category("通道")]
        [DisplayName("DO通道")]
        [Description("")]
        [ReadOnly(false)]
        public List<string> doname
        {
            get { return _doname; }
            set
            {
                if (value == null) return;
                if (value.Count != 32) return;
                _doname = value;
            }
        }

        /// <summary>
        /// 虚拟AI通道
        /// </summary>
        [Category("通道")]
        [DisplayName("虚拟AI数学计算通道")]
        [ReadOnly(false)]
        public List<CVirtualAIBasicParam> aivparams
        {
            get { return _aivparams; }
            set
            {
                if (value == null) return;
                _aivparams = value;
            }
        }

        /// <summary>
        /// 虚拟AI通道卡曼
        /// </summary>
        [Category("通道")]
        [DisplayName("虚拟AI卡曼滤波通道")]
        [ReadOnly(false)]
        public List<CVirtualAIKalmanBasicParam> kmparams
        {
            get { return _kmparams; }
            set
            {
                if (value == null) return;
                _kmparams = value;
            }
        }

        
        /// <summary>
        /// 虚拟AI通道带通
        /// </summary>
        [Category("通道")]
        [DisplayName("虚拟AI带通滤波通道")]
        [ReadOnly(false)]
        public List<CVirtualAIBandPassBasicParam> dtparams
        {
            get { return _dtparams; }
            set
            {
                if (value == null) return;
                _dtparams = value;
            }
        }

        #endregion

        /// <summary>
        /// Appends DI1–DI32 and ON1–ON32 to the DI and DO name lists. Because it appends, a fresh
        /// object ends with exactly 32 names in each, and a second call grows them to 64. The AI
        /// and AO lists are not filled here.
        /// </summary>
        public void Init()
        {
            for (int i = 0; i < 32; i++)
            {
                _diname.Add("DI" + (i + 1).ToString());
                _doname.Add("ON" + (i + 1).ToString());
            }
        }

        /// <summary>
        /// Applies one preset to every AI channel already in the list, keeping names because null
        /// is passed. It creates no channels, so an empty list stays empty.
        /// </summary>
        public void InitAI(string mode)
        {
            foreach (var item in _aiparams)
            {
                item.Init(null, mode);
            }
        }

        /// <summary>
        /// Same for AO channels, using the AO preset table, whose mode names differ in part from
        /// the AI ones.
        /// </summary>
        public void InitAO(string mode)
        {
            foreach (var item in _aoparams)
            {
                item.Init(null, mode);
            }
        }

    }
}
