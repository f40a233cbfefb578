/*
 * Settings classes for the variable-processing filters; each reports its kind through a fixed
 * FilterType and formats its settings in ToString for the step list. The classes hold values only,
 * and none of them transforms text itself. Several kinds have no settings and show only their
 * label. The defaults are: ToPinyinFilter separates with "-", TextEncodeFilter uses UTF-8,
 * RandomInsertFilter takes one row and ToSummaryFilter uses 1000.
 */
using System.Collections.Generic;

namespace LpSdk.LabelFilter
{
    // Each filter shows in the step list as the name of its kind (the menu's text) and, where it
    // has any, its settings.

    public class SubstringFilter : IFilter
    {
        /// <summary>
        /// Each FilterType getter returns its own class's constant, so a filter's kind can't change
        /// after construction; when adding a filter, keep the class and its enum value paired.
        /// </summary>
        public FilterType FilterType { get { return FilterType.SubstringFilter; } }
        public string Start { get; set; }
        public string End { get; set; }
        /// <summary>
        /// A null Start or End concatenates as empty text, so an unset bound shows blank.
        /// </summary>
        public override string ToString() { return "内容截取: " + Start + " ~ " + End; }
    }

    public class ReplaceFilter : IFilter
    {
        public FilterType FilterType { get { return FilterType.ReplaceFilter; } }
        public string Old { get; set; }
        public string New { get; set; }
        public override string ToString() { return "内容替换: " + Old + " => " + New; }
    }

    public class RemoveHtmlFilter : IFilter
    {
        public FilterType FilterType { get { return FilterType.RemoveHtmlFilter; } }
        /// <summary>Positions of the checked tags in the panel's tag list.</summary>
        public List<int> RemoveIndexs { get; set; } = new List<int>();
        /// <summary>
        /// Shows the checked positions joined with commas, e.g. 0,3,5; an empty list shows nothing
        /// after the colon.
        /// </summary>
        public override string ToString() { return "Html标签过滤: " + string.Join(",", RemoveIndexs); }
    }

    public class ToPinyinFilter : IFilter
    {
        public FilterType FilterType { get { return FilterType.ToPinyinFilter; } }
        public string Sep { get; set; } = "-";
        public int MaxLengh { get; set; }
        public bool OnlyFirst { get; set; }
        /// <summary>0 capitalises the first letter, 1 all upper case, 2 all lower case.</summary>
        public int UpperLowerType { get; set; }
        public override string ToString()
        {
            // UpperLowerType is shown as its number, e.g. 1 for all upper case, and the
            // first-letter mark is added only when OnlyFirst is set.
            return "自动转化为拼音: 分隔符" + Sep + " 长度" + MaxLengh + (OnlyFirst ? " 首字母" : "") + " 大小写" + UpperLowerType;
        }
    }

    public class PureRegexFilter : IFilter
    {
        public FilterType FilterType { get { return FilterType.PureRegexFilter; } }
        public string Old { get; set; }
        public string New { get; set; }
        public override string ToString() { return "纯正则替换: " + Old + " => " + New; }
    }

    public class TextEncodeFilter : IFilter
    {
        public FilterType FilterType { get { return FilterType.TextEncodeFilter; } }
        public Encode_Decode_Type CodeType { get; set; }
        public string Encoding { get; set; } = "UTF-8";
        /// <summary>
        /// CodeType prints as its enum name, e.g. URLEncode, followed by Encoding.
        /// </summary>
        public override string ToString() { return "字符编码转换: " + CodeType + " " + Encoding; }
    }

    public class GetThumPicFilter : IFilter
    {
        public FilterType FilterType { get { return FilterType.GetThumPicFilter; } }
        public override string ToString() { return "提取第一张图片"; }
    }

    public class TimeFormatFilter : IFilter
    {
        public FilterType FilterType { get { return FilterType.TimeFormatFilter; } }
        public override string ToString() { return "时间修正转化"; }
    }

    public class RandomInsertFilter : IFilter
    {
        public FilterType FilterType { get { return FilterType.RandomInsertFilter; } }
        public string SrcFile { get; set; }
        public int SelectRowNum { get; set; } = 1;
        public bool NextTo { get; set; }
        public bool NotInHtmlTag { get; set; }
        public string Behind { get; set; }
        public override string ToString()
        {
            // Optional parts appear only when set: the adjacency and outside-tag marks come from
            // their flags, and the after-text part appears only for a non-empty Behind. With the
            // defaults, a file a.txt shows the file name and 1 followed by the row mark.
            return "随机插入: " + SrcFile + " " + SelectRowNum + "行" + (NextTo ? " 可相邻" : "") +
                (NotInHtmlTag ? " 不在标签内" : "") + (string.IsNullOrEmpty(Behind) ? "" : " 在" + Behind + "后");
        }
    }

    public class GetEmailFilter : IFilter
    {
        public FilterType FilterType { get { return FilterType.GetEmailFilter; } }
        public override string ToString() { return "智能提取邮箱"; }
    }

    public class GetPhoneFilter : IFilter
    {
        public FilterType FilterType { get { return FilterType.GetPhoneFilter; } }
        public override string ToString() { return "智能提取手机号码"; }
    }

    public class GetTelPhoneFilter : IFilter
    {
        public FilterType FilterType { get { return FilterType.GetTelPhoneFilter; } }
        public override string ToString() { return "智能提取电话号码"; }
    }

    public class ToSummaryFilter : IFilter
    {
        public FilterType FilterType { get { return FilterType.ToSummaryFilter; } }
        public int Length { get; set; } = 1000;
        public override string ToString() { return "自动摘要: " + Length; }
    }
}
