// Stand-in for the maker's Cylatra.UI helper library (not available): a small image control
// that shows its BackgroundImage and raises Click.
using System.Windows.Forms;

namespace Cylatra.UI
{
    public class Select : Control
    {
        public Select()
        {
            this.Cursor = Cursors.Hand;
            this.BackgroundImageLayout = ImageLayout.Center;
        }
    }
}
