namespace LpBrowser
{
    /// <summary>
    /// An element of the page shown in the embedded browser.
    /// </summary>
    public interface IHtmlElement
    {
        string OuterHtml { get; }
    }
}
