/*
 * Bundles one optional parameter object for each user settings area, plus a row version; any
 * section may be null when not supplied.
 */
namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    public class UserParameters
    {
        public string? RowVersion { get; set; }

        public UserGeneralParameters? UserGeneralParameter { get; set; }

        public UserTurretParameters? UserTurretParameter { get; set; }

        public UserIntercomParameters? UserIntercomParameter { get; set; }

        public UserRecordingParameters? UserRecordingParameter { get; set; }

        public UserISeriesParameters? UserISeriesParameter { get; set; }
    }
}
