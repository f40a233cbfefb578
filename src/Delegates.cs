using LpBrowser;

namespace LpActionUI
{
    /// <summary>A picked select element's outer HTML.</summary>
    public delegate void GetSelectOutHtml(string html);

    /// <summary>The element picked in the browser.</summary>
    public delegate void GetSelectHtmlElement(IHtmlElement htmlElement);

    /// <summary>Whether the attribute choice does not apply to the rule's page.</summary>
    public delegate void HideSetAttribute(bool flag);
}
