/*
 * Controls a single modeless window for splitting one part. A static form reference serves as the
 * "open" marker, shared by every instance. ShowSpliPartForm first restores the last horizontal
 * placement direction from an XML settings file. It then creates the form, binds this view model,
 * sets the owner and persisted window settings, and shows the form on top without activating it.
 * FormClosing clears the static reference, so the next call can open a new window.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using System.Xml.Serialization;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.Model;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using GalviRa.Revit.WPFStyles.Base;
using AppDomainUtils = GalviRa.Utilities.AppDomainUtils;
using WindowsInput;
using WindowsInput.Native;
using SmartControl = GalviRa.Common.UI;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SpliSinglePart
{
    public class SplitSingleVM
    {
        HorizontalSheathingDirection horizontalSheatingPlacementDirection;
        [XmlIgnore]
        public static HorizontalSheathingDirection LastPickedHorizontalSheatingPlacementDirection;
        /// <summary>
        /// Non-null from ShowSpliPartForm until FormClosing runs.
        /// </summary>
        [XmlIgnore]
        public static SpliSinglePartForm modelessSplitForm;
        public HorizontalSheathingDirection HorizontalSheatingPlacementDirection
        {
            get => horizontalSheatingPlacementDirection; set { horizontalSheatingPlacementDirection = value; LastPickedHorizontalSheatingPlacementDirection = value; }
        }

        public SplitSingleVM() { }
        [XmlIgnore]
        public ICommand CloseCommand => new RelayCommandWithRS(o =>
        {
            ((Window)o).Close();
        });
        /// <summary>
        /// Returns false and does nothing while a form is already open. Otherwise it returns true
        /// after showing a new one.
        /// </summary>
        public bool ShowSpliPartForm()
        {
            if (!IsFormShowing())
            {
                try
                {
                    // Only the placement direction is taken from the stored file. Any read or
                    // deserialization failure is swallowed, and the current value stays. Assigning
                    // through the property also updates
                    // LastPickedHorizontalSheatingPlacementDirection.
                    if (AppDomainUtils.ApplicationData.DeserializeXml(typeof(SplitSingleVM), "SplitSingleWindowDataSettings.xml") is SplitSingleVM stored)
                    {
                        HorizontalSheatingPlacementDirection = stored.HorizontalSheatingPlacementDirection;
                    }
                }
                catch { }

                modelessSplitForm = new SpliSinglePartForm();
                modelessSplitForm.DataContext = this;
                modelessSplitForm.Title = Ac.Mui.Localization.GetString("globalMessageSelectPartToSplit");
                // The owner and the window-settings binding are set before Show, so they apply to
                // the first display.
                SmartControl.RevitOwnerWindowHandler.SetOwner(modelessSplitForm);
                SmartControl.ConfigurabelWindowSettingsAutomatic.BindWindowSettingsToFile(modelessSplitForm, "SplitSingleWindowSettings.xml");
                // Subscribing here means that a close by any route resets the static reference.
                modelessSplitForm.Closing += FormClosing;
                modelessSplitForm.Topmost = true;
                // With Topmost set and ShowActivated false, the window stays above others but does
                // not take activation when it first appears.
                modelessSplitForm.ShowActivated = false;

                modelessSplitForm.Show();
                 
            
                return true;
            }
            return false;
        }
        public static bool IsFormShowing()
        {
            return modelessSplitForm != null;
        }
        public void Close()
        {
            if (IsFormShowing())
            {
                modelessSplitForm.Close();
            }
        }
        /// <summary>
        /// Clears the static reference so IsFormShowing becomes false, then simulates an Escape key
        /// press on the focused window. If the sender cast throws first, the reference is not
        /// cleared, and the exception is swallowed.
        /// </summary>
        public void FormClosing(object sender, CancelEventArgs e)
        {
            try
            {
                Window window = (Window)sender;
                modelessSplitForm = null;
                InputSimulator keySim = new InputSimulator();
                keySim.Keyboard.KeyPress(VirtualKeyCode.ESCAPE);
            }
            catch { }
        }
    }
}
