namespace GalviRa.Geometry.Extensions
{
    using Autodesk.Revit.DB;


    public static class LineExtensions
    {
        /// <summary>
        /// The same line shifted across its direction so that it passes through the point; its
        /// extent along the direction is kept.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            XYZ toPoint = point - line.Origin;
            XYZ offset = toPoint - line.Direction * toPoint.DotProduct(line.Direction);
            return line.IsBound
                ? Line.CreateBound(line.GetEndPoint(0) + offset, line.GetEndPoint(1) + offset)
                : Line.CreateUnbound(line.Origin + offset, line.Direction);
        }
    }
}
