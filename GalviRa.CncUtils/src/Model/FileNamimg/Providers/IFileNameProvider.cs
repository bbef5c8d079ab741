/*
 * An interface with no members, so any class can implement it.
 */
namespace GalviRa.CncUtils.Model.FileNamimg.Providers {
    public interface IFileNameProvider {
    }
}
