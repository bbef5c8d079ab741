// Stand-in for the CAD host's API interface Autodesk.Revit.DB.IFailuresPreprocessor.
namespace Autodesk.Revit.DB
{
    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }
}
