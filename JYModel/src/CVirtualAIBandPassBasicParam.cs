/*
 * Holds settings for a virtual band-pass channel: name, unit and decimal count, a sampling rate fs
 * with lower and upper cutoffs fc1 and fc2, the source channels in ios, a hidden integer, and
 * curve visibility and axis flags. The class only stores values and contains no filtering, so the
 * meaning of the three rates depends on whatever reads them. ios starts as an empty list rather
 * than null, so callers can add to it directly.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace JYModel
{
    /// <summary>
    /// 虚拟AI带通滤波通道参数
    /// </summary>
    public class CVirtualAIBandPassBasicParam
    {
        /// <summary>
        /// Formats as "name(unit)", with a null unit giving empty parentheses.
        /// </summary>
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
        /// 取样频率
        /// </summary>
        [Browsable(true)]
        [Category("计算公式")]
        [DisplayName("参数:取样频率")]
        [Description("")]
        [DefaultValue("")]
        [ReadOnly(false)]
        public double fs { get; set; }

        /// <summary>
        /// Lower edge of the pass band; nothing in this class checks it against fc2 or fs.
        /// </summary>
        [Browsable(true)]
        [Category("计算公式")]
        [DisplayName("参数:下限")]
        [Description("")]
        [DefaultValue("")]
        [ReadOnly(false)]
        public double fc1 { get; set; }

        /// <summary>
        /// Upper edge; like fc1, a plain double with no bounds.
        /// </summary>
        [Browsable(true)]
        [Category("计算公式")]
        [DisplayName("参数:上限")]
        [Description("")]
        [DefaultValue("")]
        [ReadOnly(false)]
        public double fc2 { get; set; }

        /// <summary>
        /// 16位io值
        /// </summary>
        [Browsable(false)]
        public int mathio { get; set; } 

        /// <summary>
        /// 曲线是否显示
        /// </summary>
        [Browsable(true)]
        [Category("曲线显示")]
        [DisplayName("是否显示")]
        [Description("")]
        [DefaultValue(true)]
        [ReadOnly(false)]
        public bool showline { get; set; } = true;

        

        /// <summary>
        /// 是否左轴显示
        /// </summary>
        [Browsable(true)]
        [Category("曲线显示")]
        [DisplayName("左柚显示")]
        [Description("")]
        [DefaultValue(true)]
        [ReadOnly(false)]
        public bool isLeft { get; set; } = true;

        /// <summary>
        /// 计算通道
        /// </summary>
        [Browsable(true)]
        [Category("计算公式")]
        [DisplayName("计算通道")]
        [Description("")]
        [ReadOnly(false)]
        public List<maths> ios { get; set; } = new List<maths>();
        
    }
}
