/*
 * The contract exposes only the kind, so a reader of a chain must use FilterType or a type test to
 * reach a filter's settings. Encode_Decode_Type names the paired encode and decode conversions
 * that a TextEncodeFilter chooses.
 */
namespace LpSdk.LabelFilter
{
    /// <summary>
    /// One step of a variable's processing chain.
    /// </summary>
    public interface IFilter
    {
        FilterType FilterType { get; }
    }

    public enum FilterType
    {
        SubstringFilter, ReplaceFilter, RemoveHtmlFilter, ToPinyinFilter, PureRegexFilter, TextEncodeFilter,
        GetThumPicFilter, TimeFormatFilter, RandomInsertFilter, GetEmailFilter, GetPhoneFilter, GetTelPhoneFilter,
        ToSummaryFilter
    }

    public enum Encode_Decode_Type
    {
        URLEncode, URLDecode, HtmlEncode, HtmlDecode, ToBase64, FromBase64, ToJsString, FromJsString
    }
}
