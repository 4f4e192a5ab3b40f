using System;
using Velrarix.CMS.Common.Exceptions;
 
namespace Velrarix.CMS.BusinessModel
{
	// This class is meant to provide default data for valid page numbers that do not exist in the database.
	// Implementing the BLL IPage interface, it takes a page number and supplies a default page name.
	// All other page data is not supported.
	internal class DefaultPage : IPage
	{
		#region Fields

		private short _pageNumber;
		private string _pageName;

		#endregion

		#region Constructors

		/// <summary>
		/// The layout type is accepted but not used, so every default page gets its name only from
		/// its page number.
		/// </summary>
		public DefaultPage(short pageNumber, TurretLayoutType layoutType)
		{
			this._pageNumber = pageNumber;
			this._pageName = Page.GetDefaultPageName(pageNumber);
		}

		#endregion

		#region Interfaces/IPage Members

		short IPage.PageNumber
		{
			get { return this._pageNumber; }
		}

		string IPage.PageName
		{
			get { return this._pageName; }
			// Only the page number and name are supported. Every other member throws
			// BadLogicException, so callers must not treat this as a full page.
			set { throw new BadLogicException("PageName set not supported by DefaultPage"); }
		}

		bool IPage.ReadOnly
		{
			// Even reading ReadOnly throws, so code that checks it has to know it may be holding a
			// DefaultPage.
			get { throw new BadLogicException("ReadOnly get not supported by DefaultPage"); }
			set { throw new BadLogicException("ReadOnly set not supported by DefaultPage"); }
		}

		bool IPage.AllowAlertEditing
		{
			get { throw new BadLogicException("AllowAlertEditing get not supported by DefaultPage"); }
		}

		string IPage.RowVersion
		{
			get { throw new Velrarix.CMS.Common.Exceptions.BadLogicException("RowVersion not supported by DefaultPage"); }
		}

		Nullable<int> IPage.PolicyId
		{
			get { throw new BadLogicException("PolicyId not supported by DefaultPage"); }
		}

		#endregion
	}
}
