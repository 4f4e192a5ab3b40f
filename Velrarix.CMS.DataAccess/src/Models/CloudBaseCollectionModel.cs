/*
 * An id and name pair that Newtonsoft.Json writes with lower-case keys "id" and "name".
 */
using Newtonsoft.Json;

namespace Velrarix.CMS.DataAccess.Models
{
    [JsonObject]
    public  class CloudBaseCollectionModel
    {
        [JsonProperty("id")]
        public int Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
