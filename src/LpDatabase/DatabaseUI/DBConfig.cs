using System.Xml;

namespace LpDatabase.DatabaseUI
{
    /// <summary>
    /// A database connection panel, as the database steps' editors use it.
    /// </summary>
    public interface DBConfig
    {
        void SetCharSet(string encodeing);
        bool ValidateInput();
        string LinkStr { get; }
        XmlElement ToXmlElement();
        void LoadXmlElement(XmlElement element);
    }
}
