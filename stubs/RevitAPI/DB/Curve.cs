// Stand-in for the CAD host's API type Autodesk.Revit.DB.Curve.
namespace Autodesk.Revit.DB
{
    public abstract class Curve
    {
        public abstract bool IsBound { get; }

        public abstract double Length { get; }

        public abstract XYZ GetEndPoint(int index);

        public Reference GetEndPointReference(int index) => new Reference(GetEndPoint(index));
    }
}
