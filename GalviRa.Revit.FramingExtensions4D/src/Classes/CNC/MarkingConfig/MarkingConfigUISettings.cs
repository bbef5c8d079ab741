/*
 * Holds the options that decide how a marking configuration UI is built: which tree nodes and tabs
 * to add, plus a per-category set of WPF visibility values for the controls on each tab.
 * MarkingConfigUISettings carries the global switches and maps each MarkingUiCategory to its own
 * MarkingTabUISettings, so every category tab can show or hide controls independently.
 */
using System.Collections.Generic;
using System.Windows;

namespace GalviRa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig {
    public class MarkingConfigUISettings {
        /// <summary>
        /// Flags with an initializer start true; AddFrameNamingNode has none and so starts false.
        /// </summary>
        public bool AddDetailsNode { get; set; } = true;
        public bool AddFrameNamingNode { get; set; }
        public bool AddFiltersNode { get; set; } = true;
        public bool AddPlatesMarkingNode { get; set; } = true;
        public bool AddStudsMarkingNode { get; set; } = true;
        public bool AddCltPanelsMarkingNode { get; set; } = true;
        public bool AddModuleMarkingNode { get; set; } = true;

        /// <summary>
        /// Of the tab flags, only the common settings tab is on by default; the material and both
        /// member-type tabs start off.
        /// </summary>
        public bool AddCommonSettingsTab { get; set; } = true;
        public bool AddMaterialTab { get; set; }
        public bool AddMemberTypeNameTab { get; set; }
        public bool AddMemberTypeIdNameTab { get; set; }

        /// <summary>
        /// Starts empty and nothing here fills it, so each category needs an entry added before
        /// lookup; the indexer throws KeyNotFoundException for a missing key.
        /// </summary>
        public Dictionary<MarkingUiCategory, MarkingTabUISettings > TabsUiSettings = new Dictionary<MarkingUiCategory, MarkingTabUISettings>();
    }


    /// <summary>
    /// WPF Visibility defaults to Visible (enum value 0), so every property without an initializer
    /// starts shown, and only those set to Collapsed start hidden.
    /// </summary>
    public class MarkingTabUISettings {

        public Visibility PrintDetailPositionLinesVisible { get; set; } = Visibility.Collapsed;
        public Visibility PrintElementPositionMarkingVisible { get; set; }
        public Visibility EnablePrintElementPositionMarkingVisible { get; set; }
        public Visibility MarkingTextSettingsVisible { get; set; }
        public Visibility MarkingTextSizeVisible { get; set; }
        public Visibility MarkingTextPositionVisible { get; set; }

        public Visibility PositionElementMarkingTextSettingsVisible { get; set; }
        public Visibility PositionElementMarkingTextSizeVisible { get; set; }
        
        public Visibility PrintElementPositionSideLayoutMarkingVisible { get; set; }
        public Visibility PrintElementPositionGroupVisible { get; set; }

        public Visibility PrintElementPositionVisible { get; set; }
        public Visibility IncludeRotatedPrintElementPositionVisible { get; set; }
        public Visibility IncludeWithCutEndsPrintElementPositionVisible { get; set; }

        public Visibility MoveOverlappingPositionMarksVisible { get; set; } = Visibility.Collapsed;
        public Visibility MarkingTextYesNoBtlVisible { get; set; }
        public Visibility MarkingTextVerticalBtlVisible { get; set; }
        public Visibility MarkingTextHorizontalBtlVisible { get; set; }
        public Visibility ElementMarkingHeightOfTextVisible { get; set; }
        public Visibility PositionElementMarkingHeightOfTextVisible { get; set; }

        /// <summary>
        /// Both side-layout projection controls start hidden, like the overlap and detail-line
        /// controls.
        /// </summary>
        public Visibility ProjectLeftElementPositionSideLayoutMarkingVisible { get; set; } = Visibility.Collapsed;
        public Visibility ProjectRightElementPositionSideLayoutMarkingVisible { get; set; } = Visibility.Collapsed;
    
        public Visibility ElementMarkingTextCrossMeasOffsetVisible { get; set; } 
        
        /// <summary>
        /// The annotation tab itself also starts collapsed.
        /// </summary>
        public Visibility ElementAnnotationTabVisible { get; set; } = Visibility.Collapsed;
    
    }
}
