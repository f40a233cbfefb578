namespace LpActionUI
{
    /// <summary>
    /// The small image button that opens the list of candidate XPaths.
    /// </summary>
    public class add : Lv.UI.Select
    {
    }
}
