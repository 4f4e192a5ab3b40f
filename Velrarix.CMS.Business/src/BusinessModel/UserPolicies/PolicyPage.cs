/*
 * Read-only IPage snapshot of a KeyPage: the page name, row version, ID and alert flag are copied
 * once at construction, so later KeyPage edits are not seen. ReadOnly is always true, and setting
 * the name or the flag throws BadLogicException.
 */
using System;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel.UserPolicies {
	internal class PolicyPage : IPage {
		private Int32 _pageNumber;
		private String _pageName;
		private String _rowVersion;
		private Int32? _policyID;
		private Boolean _allowAlertEditing;

		public PolicyPage(Int32 pageNumber, KeyPage keyPage) {
			_pageNumber = pageNumber;
			_pageName = keyPage.PageName;
			_rowVersion = keyPage.RowVersion;
			// PolicyId is filled from the KeyPage's ID.
			_policyID = keyPage.ID;
			_allowAlertEditing = keyPage.AllowAlertEditing;
		}

		Int16 IPage.PageNumber {
			// The cast narrows Int32 to Int16 with no range check here.
			get { return (Int16) _pageNumber; }
		}

		String IPage.PageName {
			get { return _pageName; }
			set {
				throw new BadLogicException("PolicyPage names cannot be updated");
			}
		}

		Boolean IPage.ReadOnly {
			get { return true; }
			set {
				throw new BadLogicException("PolicyPage read only flag cannot be updated");
			}
		}

		Boolean IPage.AllowAlertEditing {
			get { return _allowAlertEditing; }
		}

		String IPage.RowVersion {
			get {
				return _rowVersion;
			}
		}

		Int32? IPage.PolicyId {
			get { return _policyID; }
		}
	}
}
