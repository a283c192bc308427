namespace IDS.Classes.Managers
{
    /// <summary>
    /// Holds no members and has no behaviour of its own.
    /// </summary>
    public class ToolManager
    {
    }
}
