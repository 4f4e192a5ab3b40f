/*
 * Extends the voice service provisioning list item with the row version and mode, protocol,
 * multicast, port, line reference and external connection, all as strings.
 */
namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels;

public class VoiceServiceProvisioningDto : VoiceServiceProvisioningListItemDto
{
   public string RowVersion { get; set; }

   public string VoiceServiceMode { get; set; }

   public string Protocol { get; set; }

   public string Multicast { get; set; }
   public string Port { get; set; }

   public string LineReference { get; set; }

   public string ExternalConnection { get; set; }
}
