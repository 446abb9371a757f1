/*
 * Holds settings for a virtual Kalman-filter channel. Besides name, unit, decimal count, curve
 * visibility, a left-axis flag and a hidden integer, it carries single doubles for the state X,
 * estimate covariance P, process noise Q, observation noise R, observation Y and gain K. The
 * source channels sit in ios, a list of named channel numbers that starts empty. No filter step is
 * coded here: the class only stores these values, and ToString is its only method. The property
 * attributes group X, P, Q, R, Y and K under one category and hide the integer from property
 * editors.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace JYModel
{
    /// <summary>
    /// 虚拟AI卡尔曼滤波通道参数
    /// </summary>
    public class CVirtualAIKalmanBasicParam
    {
        /// <summary>
        /// Renders "name(unit)"; string.Format prints a null name or unit as nothing, so a fresh
        /// object shows "()".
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
        /// 系统状态量
        /// </summary>
        [Browsable(true)]
        [Category("计算公式")]
        [DisplayName("参数X:系统状态量")]
        [Description("")]
        [DefaultValue("")]
        [ReadOnly(false)]
        public double X { get; set; }

        /// <summary>
        /// 状态估计协方差矩阵
        /// </summary>
        [Browsable(true)]
        [Category("计算公式")]
        [DisplayName("参数P:状态估计矩阵")]
        [Description("")]
        [DefaultValue("")]
        [ReadOnly(false)]
        public double P { get; set; }

        /// <summary>
        /// 运动噪声协方差
        /// </summary>
        [Browsable(true)]
        [Category("计算公式")]
        [DisplayName("参数Q:运动噪声矩阵")]
        [Description("")]
        [DefaultValue("")]
        [ReadOnly(false)]
        public double Q { get; set; }

        /// <summary>
        /// 观察噪声协方差
        /// </summary>
        [Browsable(true)]
        [Category("计算公式")]
        [DisplayName("参数R:观察噪声矩阵")]
        [Description("")]
        [DefaultValue("")]
        [ReadOnly(false)]
        public double R { get; set; }

        /// <summary>
        /// 观察矩阵
        /// </summary>
        [Browsable(true)]
        [Category("计算公式")]
        [DisplayName("参数Y:观察矩阵")]
        [Description("")]
        [DefaultValue("")]
        [ReadOnly(false)]
        public double Y { get; set; }

        /// <summary>
        /// 卡尔曼增益
        /// </summary>
        [Browsable(true)]
        [Category("计算公式")]
        [DisplayName("参数K:卡尔曼增益")]
        [Description("")]
        [DefaultValue("")]
        [ReadOnly(false)]
        public double K { get; set; }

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
