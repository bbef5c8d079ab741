namespace GalviRa.Common.Model
{
    /// <summary>
    /// An item shown by name and known by id.
    /// </summary>
    public class DisplayModel
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public DisplayModel()
        {
        }

        public DisplayModel(string id, string name)
        {
            Id = id;
            Name = name;
        }
    }
}
