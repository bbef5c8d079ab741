namespace GalviRa.Repository.Common
{
    /// <summary>
    /// A configuration together with the file it was read from; an empty path ties it to no file.
    /// </summary>
    public class DeserializedObjectFromFile<T>
    {
        public DeserializedObjectFromFile(T item, string filePath)
        {
            Item = item;
            FilePath = filePath;
        }

        public T Item { get; set; }

        public string FilePath { get; }
    }
}
