/*
 * Models a selectable configuration group with an id and display name, including a "not assigned"
 * placeholder whose id is "-1". Equals and hashing use Id, while IsEqualTo uses Name.
 */
using GalviRa.Common.Model;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
public class ConfigurationGroupItem : DisplayModel {
    public ConfigurationGroupItem() {
    }

    public ConfigurationGroupItem(string id, string name)
        : base(id, name) {
    }

    public bool
        IsEqualTo(ConfigurationGroupItem other) {
        // Compares by name rather than Id; a null other throws.
        return Name == other.Name;
    }

    public static ConfigurationGroupItem
        GetNotAssignedItem() {
        return new ConfigurationGroupItem("-1", Ac.Mui.Localization.GetString("labelNotAssigned"));
    }

    public bool
        IsValidConfigurationGroup() {
        // Equals compares Id only, so any item with Id "-1" is invalid, whatever its name.
        return !Equals(GetNotAssignedItem());
    }

    public override bool Equals(object obj) {
        var item = obj as ConfigurationGroupItem;
        if (item == null) {
            return false;
        }

        return Id == item.Id;
    }

    /// <summary>
    /// Hashes Id, matching Equals; a null Id throws.
    /// </summary>
    public override int GetHashCode() {
        return Id.GetHashCode();
    }
}
