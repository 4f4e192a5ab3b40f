/*
 * Identifies a voice service by id and name, with an optional region id and name.
 */
namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels;

public class VoiceServiceProvisioningListItemDto
{
   public Guid VoiceServiceId { get; set; }
   public string VoiceServiceName { get; set; }
   public Guid? RegionId { get; set; }
   public string? RegionName { get; set; }
}
