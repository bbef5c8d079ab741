namespace GalviRa.CncUtils.Model.FileNamimg.Providers {
    /// <summary>
    /// Names one item for an export file.
    /// </summary>
    public interface INameProvider<T> {
        string Provide(T item);
    }
}
