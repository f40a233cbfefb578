// Stand-in for the maker's Lv.UI helper library (not available).
namespace Lv.UI
{
    public static class Text
    {
        /// <summary>
        /// Replaces the selection (or inserts at the caret) with the text and returns the box.
        /// </summary>
        public static HightLight ReplaceSelected(this HightLight box, string text)
        {
            Cylatra.UI.Text.ReplaceSelected(box, text);
            return box;
        }
    }
}
