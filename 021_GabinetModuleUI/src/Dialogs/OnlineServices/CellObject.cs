namespace GabinetModule.UI.Dialogs.OnlineServices
{
    /// <summary>A cell as an item of a checked list: its name shown, its id kept.</summary>
    public class CellObject
    {
        public CellObject(string name, int id)
        {
            Name = name;
            Id = id;
        }

        public string Name { get; private set; }
        public int Id { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
