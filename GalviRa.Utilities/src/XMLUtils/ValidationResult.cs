/*
 * Two-valued success or failure outcomes for reading and validation.
 */
namespace GalviRa.Utilities.XMLUtils
{
    public enum ReadResult { Success, Failed }

    public enum ValidationResult { Success, Failed }
}
