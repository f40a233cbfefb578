using LpSdk;

namespace LpAction
{
    /// <summary>
    /// Runs a script in the page, after loading a script file from JsUrl when InjectionUrl is set;
    /// with SaveResult, the script's return value goes into the variable SaveResultVar.
    /// </summary>
    public class ExecuteJsAction : ILpAction
    {
        public bool InjectionUrl { get; set; }
        public string JsUrl { get; set; }
        public string ScriptStr { get; set; }
        public bool SaveResult { get; set; }
        public string SaveResultVar { get; set; }
    }
}
