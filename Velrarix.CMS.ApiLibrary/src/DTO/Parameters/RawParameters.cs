/*
 * Case-insensitive map from request parameter names to values, where ReplaceValue adds a key or
 * overwrites it without throwing.
 */
namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    public class RawParameters : Dictionary<string, object>
    {
        public RawParameters() : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        public void ReplaceValue(string key, object value)
        {
            this[key] = value;
        }
    }
}
