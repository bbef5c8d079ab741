/*
 * Chooses the side image of the dimensioning-priority tab from whichever priority entry is
 * selected. The constructor sets fixed side and inner images. RefreshTabImages later replaces only
 * the side image, appending a two-letter code for the selected entry's item type to a base name
 * and building a pack URI from it.
 */
namespace GalviRa.Revit.FramingExtensions4D.Forms
{
    using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
    using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
    using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {

        public DimensionPriorityTabProvider()
        {
            TAG = "DimensioningPriority";
            DisplayName = "Dimensioning Priority and Notes";
            TabOutterImage = "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
            TabInnerImage = "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";
        }


        /// <summary>
        /// This provider rewrites TabOutterImage, not TabInnerImage, so the inner image stays the
        /// one set in the constructor.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string rez = "DimensionPrioritySide";

                // The inner try means a failure while reading the priority list still falls
                // through to set the side image from the bare base name DimensionPrioritySide.
                try
                {
                    // Find returns the first entry with IsSelected set; when none is selected the
                    // result is null and no code is appended.
                    PriorityItemOnOff<DimensionableItemType> selected = settings.DimesnionPrioritys.Priority.Find(x=>x.IsSelected);

                    if (selected != null)
                    {
                        // Example: a selected Rebar entry yields DimensionPrioritySideRB.png.
                        // HostedElements and HostedSteelElements both append HE, so they share one
                        // image, while Unknown and any unlisted value add nothing.
                        switch (selected.Item)
                        {
                            case DimensionableItemType.Unknown:
                                break;
                            case DimensionableItemType.HostedElements:
                                rez += "HE";
                                break;
                            case DimensionableItemType.Openings:
                                rez += "OO";
                                break;
                            case DimensionableItemType.ClosedLoopHoles:
                                rez += "HH";
                                break;
                            case DimensionableItemType.HostedMasses:
                                rez += "WS";
                                break;
                            case DimensionableItemType.HostedSteelElements:
                                rez += "HE";
                                break;
                            case DimensionableItemType.CutHole:
                                rez += "PC";
                                break;
                            case DimensionableItemType.Rebar:
                                rez += "RB";
                                break;
                            case DimensionableItemType.TotalDimenison:
                                rez += "TD";
                                break;
                            case DimensionableItemType.CutOpeningByDepth:
                                rez += "SC";
                                break;
                            case DimensionableItemType.CutOpeningNonStandart:
                                rez += "NC";
                                break;
                            default:
                                break;
                        }
                    }
                }
                catch { }
                TabOutterImage = "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\" + rez + ".png";
            }
            catch { }
        }

    }
}
