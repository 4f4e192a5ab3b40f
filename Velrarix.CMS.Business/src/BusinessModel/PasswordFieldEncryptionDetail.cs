/*
 * Carries the names of the row fields that hold an encrypted password and its seed, together with
 * delegates that decrypt the password and override the seed.
 */
namespace Velrarix.CMS.BusinessModel
{
	public class PasswordFieldEncryptionDetail
	{
		/// <summary>
		/// Setters are internal, so only code in this assembly can fill in these values.
		/// </summary>
		public System.Func<System.String, System.String> DecryptionMethod { get; internal set; }
		public System.String EncryptedPasswordFieldName { get; internal set; }
		public System.String OriginalSeedValue { get; internal set; }
		public System.String RowKeyFieldName { get; internal set; }
		public System.Nullable<System.Int32> RowKeyValue { get; internal set; }
		public System.String SecurityStampFieldName { get; internal set; }
		public System.Func<System.String, System.String, System.String> SeedOverrider { get; internal set; }
		public System.String SeedValueRowFieldName { get; internal set; }
	}
}
