// Stand-in for the maker's Lv.UI helper library (not available): the same highlighting box as
// Cylatra.UI's, which it builds on.
namespace Lv.UI
{
    public class HightLight : Cylatra.UI.HightLight
    {
        /// <summary>Applies the highlighting again.</summary>
        public void GotTextChanged()
        {
            Highlight();
        }
    }
}
