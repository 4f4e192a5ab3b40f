using Newtonsoft.Json;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// Object that represents a CloudBaseCollection, exposing a few common fields
    /// </summary>
    [JsonObject]
    public class CloudBaseCollectionModel
    {
        /// <summary>
        /// The JSON names are fixed lower case, so renaming the C# properties does not change the
        /// wire format.
        /// </summary>
        [JsonProperty("id")]
        public int Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
