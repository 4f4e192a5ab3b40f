 
namespace Velrarix.CMS.BusinessModel
{
	/// <summary>
	/// A customized KeyEntry of type Shortcut, that uses a customized Label. The label is
	/// the name of the page the shortcut refers to, which cannot be handled by
	/// the base KeyEntry class.
	/// </summary>
	internal class PageShortcutKeyEntry : KeyEntry
	{
		#region Fields

		private string _pageName;

		#endregion

		#region Constructors

		/// <summary>
		/// The row and key positions come from the given entry. Only the label is replaced.
		/// </summary>
		public PageShortcutKeyEntry(KeyEntry keyEntry, string pageName) : base(keyEntry.KeyEntryRow, keyEntry.KeyPositions)
		{
			this._pageName = pageName;
		}

		#endregion

		#region Methods

		/// <summary>
		/// The base label is not used. A shortcut shows the name passed in, and that name is not
		/// refreshed if the page is later renamed.
		/// </summary>
		public override string GetLabel()
		{
			return this._pageName;
		}
		#endregion
	}
}
