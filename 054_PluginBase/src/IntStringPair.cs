namespace PluginBase
{
    /// <summary>
    /// An item of an activation licence: its id and name, as the activation server lists them.
    /// </summary>
    public class IntStringPair
    {
        public IntStringPair(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public int Id { get; }

        public string Name { get; }
    }
}
