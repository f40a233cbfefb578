// Stand-in for the maker's Cylatra.UI helper library (not available).
namespace Cylatra.UI
{
    public static class Text
    {
        /// <summary>
        /// Replaces the selection (or inserts at the caret) with the text and returns the box.
        /// </summary>
        public static HightLight ReplaceSelected(this HightLight box, string text)
        {
            box.SelectedText = text ?? "";
            return box;
        }
    }
}
