/*
 * Describes analog output channels and converts a wanted sensor value into an output count. Each
 * channel keeps calibration points pairing an output count with a sensor value. getvalue sorts
 * them by output count, picks a segment and has amath solve that line backwards for the count,
 * while Init loads preset spans, unit and decimal count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace JYModel
{
    /// <summary>
    /// AO参数,AO值
    /// </summary>
    public class AOpoint
    {
        /// <summary>
        /// Sensor-side value of a point; getvalue's input is compared against this.
        /// </summary>
        [Browsable(true)]
        [Category("AO通道")]
        [DisplayName("传感器值")]
        [Description("")]
        [DefaultValue("")]
        [ReadOnly(false)]
        public float value { get; set; }

        /// <summary>
        /// Output count of a point, the result side of the conversion and the sort key.
        /// </summary>
        [Browsable(true)]
        [Category("AO通道")]
        [DisplayName("输出值")]
        [Description("")]
        [DefaultValue("")]
        [ReadOnly(false)]
        public int dac { get; set; }

        public override string ToString()
        {
            return string.Format("{0} - {1}", dac, value);
        }

        public AOpoint(int _dac, float _val)
        {
            dac = _dac;
            value = _val;
        }
    }

    /// <summary>
    /// One AO channel. Unlike the AI class, moreline has no initializer, so it is null until Init
    /// or a setter assigns it, and getvalue returns its input unchanged meanwhile.
    /// </summary>
    public class CAOBasicParam
    {
        public override string ToString()
        {
            return string.Format("{0}({1})", name, unit);
        }

        /// <summary>
        /// 通道名称
        /// </summary>
        [Browsable(true)]
        [Category("AO通道")]
        [DisplayName("通道名称")]
        [Description("")]
        [DefaultValue("")]
        [ReadOnly(false)]
        public string name { get; set; }

        /// <summary>
        /// 模拟量单位
        /// </summary>
        [Browsable(true)]
        [Category("AO通道")]
        [DisplayName("模拟量单位")]
        [Description("")]
        [DefaultValue("mA")]
        [ReadOnly(false)]
        public string unit { get; set; }

        /// <summary>
        /// 小数点位数
        /// </summary>
        [Browsable(true)]
        [Category("AO通道")]
        [DisplayName("小数点位数")]
        [Description("")]
        [DefaultValue(3)]
        [ReadOnly(false)]
        public int dot { get; set; }

        

        /// <summary>
        /// 多点线性
        /// </summary>
        [Browsable(true)]
        [Category("线性关系")]
        [DisplayName("对应关系")]
        [Description("")]
        [ReadOnly(false)]
        public List<AOpoint> moreline { get; set; }

        /// <summary>
        /// Inverse of the AI conversion: val is a sensor value and the result is an output count,
        /// returned as a double without rounding to the integer dac.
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
            moreline.Sort((a, b) => a.dac.CompareTo(b.dac));
            //二分法计算
            if (moreline.Count == 2)
            {
                // With preset "0420mA", (4000, 4) and (20000, 20), a request for 12 gives 4000 +
                // 16000 × 8 / 16 = 12000.
                return amath(moreline[0], moreline[1], val);
            }
            else
            {
                // Picks the first point whose value exceeds val; values beyond the last point
                // extrapolate on the final segment, and values below the second point use the
                // first segment.
                int m = 0;
                for (int i = 1; i < moreline.Count; i++)
                {
                    if (val < moreline[i].value)
                    {
                        m = i;
                        break;
                    }
                }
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
        public double amath(AOpoint a, AOpoint b, double x)
        {
            double x1 = a.dac;
            double x2 = b.dac;
            double y1 = a.value;
            double y2 = b.value;
            // Equal sensor values would divide by zero, and equal output counts give no slope;
            // either way the input is returned as is.
            if (y1 == y2)
                return x;

            if (x1 == x2)
                return x;

            // Line solved for the count. Preset "1:0.1", (0, 0) and (20000, 2000), turns 100 into
            // 0 + 20000 × 100 / 2000 = 1000.
            return x1 + (x2 - x1) * (x - y1) / (y2 - y1);
        }

        public string getvalshow(double val)
        {
            return val.ToString(string.Format("F{0}", dot)) + " " + unit;
        }

        /// <summary>
        /// A null name keeps the current one. moreline is always replaced, so an unknown mode
        /// leaves an empty list and the earlier unit and dot.
        /// </summary>
        public void Init(string _name, string mode)
        {
            if (_name != null)
                name = _name;
            moreline = new List<AOpoint>();
            switch (mode)
            {
                case "0420mA":
                    moreline.Add(new AOpoint(4000, 4.0f));
                    moreline.Add(new AOpoint(20000, 20.0f));
                    unit = "mA";
                    dot = 3;
                    break;
                case "0020mA":
                    moreline.Add(new AOpoint(0, 0f));
                    moreline.Add(new AOpoint(20000, 20.0f));
                    unit = "mA";
                    dot = 3;
                    break;
                case "0010V":
                    moreline.Add(new AOpoint(0, 0f));
                    moreline.Add(new AOpoint(10000, 10.0f));
                    unit = "V";
                    dot = 3;
                    break;
                case "0005V":
                    moreline.Add(new AOpoint(0, 0f));
                    moreline.Add(new AOpoint(5000, 5.0f));
                    unit = "V";
                    dot = 3;
                    break;
                case "1:0.1":
                    moreline.Add(new AOpoint(0, 0f));
                    moreline.Add(new AOpoint(20000, 2000f));
                    unit = "";
                    dot = 1;
                    break;
                case "1:0.01":
                    moreline.Add(new AOpoint(0, 0f));
                    moreline.Add(new AOpoint(20000, 200.0f));
                    unit = "";
                    dot = 2;
                    break;
                // Two (0, 0) points, so amath returns the requested value itself as the count.
                case "1:1":
                    moreline.Add(new AOpoint(0, 0f));
                    moreline.Add(new AOpoint(0, 0f));
                    unit = "uA";
                    dot = 0;
                    break;
                // Six points, so getvalue takes the segment search; each point maps a value to the
                // same count, up to 20000.
                case "custum":
                    moreline.Add(new AOpoint(0, 0f));
                    moreline.Add(new AOpoint(1000, 1000f));
                    moreline.Add(new AOpoint(3000, 3000f));
                    moreline.Add(new AOpoint(5000, 5000f));
                    moreline.Add(new AOpoint(7000, 7000f));
                    moreline.Add(new AOpoint(20000, 20000f));
                    unit = "uA";
                    dot = 0;
                    break;
            }
        }
    }
}
