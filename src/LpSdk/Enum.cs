namespace LpSdk.Enum
{
    public enum DirectoryType { Create, Delete, GetFiles }

    public enum FileSaveMethod { FileName, FullPath, FileNameWithoutExtension }

    public enum PageInfoType { PageUrl, Refer, Title, Html, Cookie, UserAgent }

    public enum SplitType { StringSplit, RegexMatch, FloorSplit }
}
