using LpSdk;

namespace LpAction
{
    /// <summary>
    /// Starts a program, optionally waiting for it (TimeOut in minutes) and saving its output.
    /// </summary>
    public class ExecuteProgramAction : ILpAction
    {
        public string ExecutePath { get; set; }
        public string Parameters { get; set; }
        public bool WaitComplete { get; set; }
        public bool CloseKill { get; set; }
        public int TimeOut { get; set; } = 60;
        public bool IsOutput { get; set; }
        public string SaveOutputVar { get; set; }
    }
}
