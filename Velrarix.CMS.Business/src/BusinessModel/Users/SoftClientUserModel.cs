/*
 * Plain property bag holding a user id, a raw row-version byte array and six string layout and
 * preference values, with no logic or validation.
 */
namespace Velrarix.CMS.BusinessModel.Users
{
    public class SoftClientUserModel
    {
        public int UserId { get; set; }

        public byte[] RowVersion { get; set; }

        public string IducdLayout { get; set; }

        public string IducdPreferences { get; set; }

        public string IductPreferences { get; set; }

        public string IduchPreferences { get; set; }

        public string IducsPreferences { get; set; }

        public string IduciPreferences { get; set; }
    }
}
