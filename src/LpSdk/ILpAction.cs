namespace LpSdk
{
    /// <summary>
    /// A step of a task: each kind of step is a class in LpAction that the host stores and runs.
    /// </summary>
    public interface ILpAction
    {
    }
}
