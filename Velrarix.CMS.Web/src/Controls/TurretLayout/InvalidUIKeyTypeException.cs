namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    /// <summary>
    /// A UIKeyType that stands for several stored key types (PBX appearance, voice service, shortcut)
    /// cannot be converted to one KeyEntryType without its sub-type selection.
    /// </summary>
    public sealed class InvalidUIKeyTypeException : System.ApplicationException
    {
        public InvalidUIKeyTypeException(string message) : base(message) { }
    }
}
