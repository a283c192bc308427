namespace IDS.Classes.Managers
{
    public partial class SpaceManager
    {
    }
}
