// Stand-in for the embedded browser's helper (a renderer, not rebuilt here). It only carries the
// two events by which the browser reports an element the user picked on the page.
using System.Data;

namespace LpBrowser
{
    public delegate void SelectHtmlElementDelegate(IHtmlElement htmlElement);

    public delegate void GetHtmlElementDelegate(DataTable dt, IHtmlElement htmlElement);

    public static class GeckoFxHelper
    {
        /// <summary>An element was picked.</summary>
        public static event SelectHtmlElementDelegate OnSelectHtmlEmentDelegate;

        /// <summary>A picked element's attributes, as rows of key and value, with the element.</summary>
        public static event GetHtmlElementDelegate OnGetHtmlElementDelegate;

        public static void SelectElement(IHtmlElement htmlElement)
        {
            OnSelectHtmlEmentDelegate?.Invoke(htmlElement);
        }

        public static void GetElement(DataTable attributes, IHtmlElement htmlElement)
        {
            OnGetHtmlElementDelegate?.Invoke(attributes, htmlElement);
        }
    }
}
