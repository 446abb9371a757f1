/*
 * Carries the settings of a virtual channel computed from an expression: name, unit, decimal
 * count, the expression text, a hidden integer, and curve flags for visibility and left-axis
 * placement. The maths class names a source channel by number. Neither class performs any
 * computation; ToString is their only logic.
 */
using System.ComponentModel;

namespace JYModel
{
    /// <summary>
    /// 虚拟AI数学计算通道参数
    /// </summary>
    public class CVirtualAIBasicParam
    {
        /// <summary>
        /// Gives "name(unit)"; a null unit prints as empty parentheses.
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
        /// 数学公式
        /// </summary>
        [Browsable(true)]
        [Category("计算公式")]
        [DisplayName("数学表达式")]
        [Description("")]
        [DefaultValue("1")]
        [ReadOnly(false)]
        public string mathstr { get; set; }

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
        
        
    }

    /// <summary>
    /// A named reference to a channel number, used as the entry type of the filter classes' ios
    /// lists.
    /// </summary>
    public class maths
    {
        [Browsable(true)]
        [Category("AI通道")]
        [DisplayName("参数名称")]
        [Description("")]
        [DefaultValue("")]
        [ReadOnly(false)]
        public string name { get; set; }

        /// <summary>
        /// Stored as given; no range check against 0–31 is made here.
        /// </summary>
        [Browsable(true)]
        [Category("AI通道")]
        [DisplayName("通道编号(0-31)")]
        [Description("")]
        [DefaultValue("0")]
        [ReadOnly(false)]
        public int index { get; set; }

        /// <summary>
        /// Only the name is shown, so entries with the same name but different numbers look alike
        /// in a list.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}", name);
        }

        /// <summary>
        /// Sets only the name; the number stays 0.
        /// </summary>
        public maths(string _name)
        {
            name = _name;
        }
        /// <summary>
        /// Gives an empty name and channel number 0.
        /// </summary>
        public maths()
        {
            name = "";
        }
    }
}
