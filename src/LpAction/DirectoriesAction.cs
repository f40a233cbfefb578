using LpSdk;
using LpSdk.Enum;

namespace LpAction
{
    /// <summary>
    /// Creates or deletes a folder, or reads its files into a list variable.
    /// </summary>
    public class DirectoriesAction : ILpAction
    {
        public string DirectoriesPath { get; set; }
        public DirectoryType DirectoryType { get; set; }
        public string SaveVariableName { get; set; }
        public FileSaveMethod FileSaveMethod { get; set; } = FileSaveMethod.FullPath;
        public string SearchPattern { get; set; }
    }
}
