// Stand-ins for the maker's Lv.UI helper library (not available): small image controls, as
// Cylatra.UI.Select.
namespace Lv.UI
{
    public class Select : Cylatra.UI.Select
    {
    }

    public class Help : Cylatra.UI.Select
    {
    }
}
