/*
 * Enums that the step classes store as settings: folder operation, file-name form, page property,
 * split mode, element search and attribute test.
 */
namespace LpSdk.Enum
{
    public enum DirectoryType { Create, Delete, GetFiles }

    public enum FileSaveMethod { FileName, FullPath, FileNameWithoutExtension }

    public enum PageInfoType { PageUrl, Refer, Title, Html, Cookie, UserAgent }

    public enum SplitType { StringSplit, RegexMatch, FloorSplit }

    public enum FindType { Xpath = 0, FindElement, RegexContent }

    public enum SeachType { 等于, 某值封闭, 正则 }
}
