namespace GalviRa.Revit.FramingExtensions4D.Classes.DataClasses
{
    public class ToolsSettings
    {
        /// <summary>
        /// False by default, so formulas stay off unless set.
        /// </summary>
        public bool EnableFormulasForWoodElements { get; set; }
    }
}
