/*
 * Declares the settable string fields used to create a user: a name, intercom dial and logon
 * details, turret logon details, a device name prefix and two free-text fields.
 */
namespace Velrarix.CMS.ApiLibrary.DTO.Parameters;

public interface IUserCreateParameters
{
    public string Name { get; set; }
    public string IntercomDialNumber { get; set; }
    public string IntercomLogonId { get; set; }
    public string IntercomLogonPin { get; set; }
    public string TurretLogonName { get; set; }
    public string TurretLogonPassword { get; set; }
    public string CiscoDeviceNamePrefix { get; set; }
    public string AdditionalInformationOne { get; set; }
    public string AdditionalInformationTwo { get; set; }
}
