using System;
using Telerik.Web.UI;
using System.Web;
using System.Web.Caching;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP
{
	/// <summary>
	/// Binding control containing logic for translating parsed markup into a dynamically generated
	/// System.Web.UI.TemplateControl (which will be compiled and returned as a
	/// System.Web.Compilation.TemplateControlBuildResult from the BuildManager.) This class is not
	/// limited to just user controls it can also process markup containing server-side logic to
	/// build a System.Web.UI.Page.<br />
	/// Global items for use in markup:<br />
	/// Application - ASP.global_asax<br />
	/// Profile - System.Web.Profile.DefaultProfile
	/// </summary>
	[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
	public class users_users_usersiturretdataentry_ascx : global::Velrarix.CMS.Web.Users.UsersITurretDataEntry
	{
		private static bool __initialized = false;

		/// <summary>
		/// Initializes a new template binding instance containing compiled representation of requested
		/// markup and server-side script.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public users_users_usersiturretdataentry_ascx()
		{
			this.AppRelativeVirtualPath = "~/Users/Users/UsersITurretDataEntry.ascx";
			if ((global::ASP.users_users_usersiturretdataentry_ascx.__initialized == false))
			{
				global::ASP.users_users_usersiturretdataentry_ascx.__initialized = true;
			}
		}

		/// <summary>
		/// Auto-generated accessor providing strongly typed access to global members added to the current
		/// http context instance during initial application request.
		/// </summary>
		protected global::System.Web.Profile.DefaultProfile Profile
		{
			get
			{
				return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
			}
		}

		/// <summary>
		/// Auto-generated accessor providing strongly typed access to global members added to the current
		/// http context instance during initial application request.
		/// </summary>
		protected global::ASP.global_asax ApplicationInstance
		{
			get
			{
				return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
			}
		}

		#region Control Tree Building

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control2() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr id=\"iTurret\">\r\n        <td>\r\n            ");
			__PageInspector_SetTraceData(__ctrl, null, 184, 62, true);
			return @__ctrl;
		}

		private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
			global::System.Type tracingType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
			if ((tracingType != null)) {
				return tracingType.GetMethod(helperName);
			}
			return null;
		}

		private void __PageInspector_SetTraceData(params object[] parameters) {
						if ((global::ASP.users_users_usersiturretdataentry_ascx.__PageInspector_SetTraceDataMethod != null)) {
				global::ASP.users_users_usersiturretdataentry_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
			}
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control4() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                <table>\r\n                    ");
			__PageInspector_SetTraceData(__ctrl, null, 331, 47, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.HtmlControls.HtmlTableCell instance used for markup
		/// processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			__PageInspector_SetTraceData(__ctrl, null, 441, 9, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblLockedOut() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblLockedOut = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblLockedOut";
			@__ctrl.CssClass = "cmsErrMsg";
			@__ctrl.EnableTheming = false;
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("LogonLockedText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 480, 131, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::System.Web.UI.WebControls.Label __ctrl1;
			__ctrl1 = this.__BuildControllblLockedOut();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			__PageInspector_SetTraceData(__ctrl, null, 476, 140, false);
			return @__ctrl;
		}

		/// <summary>
		/// Fills the given System.Web.UI.HtmlControls.HtmlTableCellCollection for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control5(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
			__ctrl1 = this.__BuildControl__control6();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
			__ctrl2 = this.__BuildControl__control7();
			@__ctrl.Add(__ctrl2);
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableRow control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlLockedOutRow() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
			}
			else {
				@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			}
			this.LockedOutRow = @__ctrl;
			@__ctrl.ID = "LockedOutRow";
			this.__BuildControl__control5(@__ctrl.Cells);
			__PageInspector_SetTraceData(__ctrl, null, 378, 265, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control8() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
			__PageInspector_SetTraceData(__ctrl, null, 643, 22, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblLogonName() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblLogonName = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblLogonName";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("LogonNameText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 732, 86, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::System.Web.UI.WebControls.Label __ctrl1;
			__ctrl1 = this.__BuildControllblLogonName();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			__PageInspector_SetTraceData(__ctrl, null, 728, 95, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control12() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
			__PageInspector_SetTraceData(__ctrl, null, 853, 30, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSTextBox control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtLogonName() {
			global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
			}
			this.txtLogonName = @__ctrl;
			@__ctrl.InitializeAsUserControl(this.Page);
			@__ctrl.ID = "txtLogonName";
			@__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
			__PageInspector_SetTraceData(__ctrl, null, 883, 86, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control13() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
			__PageInspector_SetTraceData(__ctrl, null, 969, 30, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.RegularExpressionValidator
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlvalidRegexName() {
			global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RegularExpressionValidator))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
			}
			this.validRegexName = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "validRegexName";
			@__ctrl.ControlToValidate = "txtLogonName";
			__PageInspector_SetTraceData(__ctrl, null, 999, 102, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control14() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
			__PageInspector_SetTraceData(__ctrl, null, 1101, 30, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.CustomValidator control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.CustomValidator __BuildControlcusName() {
			global::System.Web.UI.WebControls.CustomValidator @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
			}
			this.cusName = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "cusName";
			@__ctrl.ControlToValidate = "txtLogonName";
			__PageInspector_SetTraceData(__ctrl, null, 1131, 84, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control15() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
			__PageInspector_SetTraceData(__ctrl, null, 1215, 26, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::System.Web.UI.LiteralControl __ctrl1;
			__ctrl1 = this.__BuildControl__control12();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			Velrarix.CMS.Web.Controls.CMSTextBox __ctrl2;
			__ctrl2 = this.__BuildControltxtLogonName();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
			global::System.Web.UI.LiteralControl __ctrl3;
			__ctrl3 = this.__BuildControl__control13();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
			global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl4;
			__ctrl4 = this.__BuildControlvalidRegexName();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
			global::System.Web.UI.LiteralControl __ctrl5;
			__ctrl5 = this.__BuildControl__control14();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
			global::System.Web.UI.WebControls.CustomValidator __ctrl6;
			__ctrl6 = this.__BuildControlcusName();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
			global::System.Web.UI.LiteralControl __ctrl7;
			__ctrl7 = this.__BuildControl__control15();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
			__PageInspector_SetTraceData(__ctrl, null, 849, 397, false);
			return @__ctrl;
		}

		/// <summary>
		/// Fills the given System.Web.UI.HtmlControls.HtmlTableCellCollection for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control9(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
			__ctrl1 = this.__BuildControl__control10();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
			__ctrl2 = this.__BuildControl__control11();
			@__ctrl.Add(__ctrl2);
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableRow control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlLogonNameRow() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
			}
			else {
				@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			}
			this.LogonNameRow = @__ctrl;
			@__ctrl.ID = "LogonNameRow";
			this.__BuildControl__control9(@__ctrl.Cells);
			__PageInspector_SetTraceData(__ctrl, null, 665, 608, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control16() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
			__PageInspector_SetTraceData(__ctrl, null, 1273, 22, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			__PageInspector_SetTraceData(__ctrl, null, 1379, 9, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control20() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
			__PageInspector_SetTraceData(__ctrl, null, 1435, 30, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.FormButton control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.FormButton __BuildControlChangePasswordBtn() {
			global::Velrarix.CMS.Web.Controls.FormButton @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.FormButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FormButton))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.FormButton();
			}
			this.ChangePasswordBtn = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "ChangePasswordBtn";
			@__ctrl.CausesValidation = false;
			@__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
			@__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "ChangePasswordButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 1465, 222, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control21() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
			__PageInspector_SetTraceData(__ctrl, null, 1687, 26, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Attributes["class"] = "fvPwdBtn";
			global::System.Web.UI.LiteralControl __ctrl1;
			__ctrl1 = this.__BuildControl__control20();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			Velrarix.CMS.Web.Controls.FormButton __ctrl2;
			__ctrl2 = this.__BuildControlChangePasswordBtn();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
			global::System.Web.UI.LiteralControl __ctrl3;
			__ctrl3 = this.__BuildControl__control21();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
			__PageInspector_SetTraceData(__ctrl, null, 1414, 304, false);
			return @__ctrl;
		}

		/// <summary>
		/// Fills the given System.Web.UI.HtmlControls.HtmlTableCellCollection for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control17(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
			__ctrl1 = this.__BuildControl__control18();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
			__ctrl2 = this.__BuildControl__control19();
			@__ctrl.Add(__ctrl2);
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableRow control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlChangePasswordRow() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
			}
			else {
				@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			}
			this.ChangePasswordRow = @__ctrl;
			@__ctrl.ID = "ChangePasswordRow";
			@__ctrl.Visible = false;
			this.__BuildControl__control17(@__ctrl.Cells);
			__PageInspector_SetTraceData(__ctrl, null, 1295, 450, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control22() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
			__PageInspector_SetTraceData(__ctrl, null, 1745, 22, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblLogonPassword() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblLogonPassword = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblLogonPassword";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("LogonPasswordText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 1854, 94, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::System.Web.UI.WebControls.Label __ctrl1;
			__ctrl1 = this.__BuildControllblLogonPassword();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			__PageInspector_SetTraceData(__ctrl, null, 1850, 103, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control26() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
			__PageInspector_SetTraceData(__ctrl, null, 1983, 30, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSTextBox control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtLogonPassword() {
			global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
			}
			this.txtLogonPassword = @__ctrl;
			@__ctrl.InitializeAsUserControl(this.Page);
			@__ctrl.ID = "txtLogonPassword";
			@__ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
			@__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
			__PageInspector_SetTraceData(__ctrl, null, 2013, 110, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control27() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
			__PageInspector_SetTraceData(__ctrl, null, 2123, 30, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control28() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
			__PageInspector_SetTraceData(__ctrl, null, 2510, 30, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.CustomValidator control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalidRequiredLogonName() {
			global::System.Web.UI.WebControls.CustomValidator @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
			}
			this.validRequiredLogonName = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "validRequiredLogonName";
			@__ctrl.ControlToValidate = "txtLogonPassword";
			@__ctrl.ValidateEmptyText = true;
			@__ctrl.ClientValidationFunction = "ValidateRequiredLogonName";
			@__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoLogonNameWhilstPasswordSet"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 2540, 348, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control29() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
			__PageInspector_SetTraceData(__ctrl, null, 2888, 30, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.CustomValidator control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalidLogonPassword() {
			global::System.Web.UI.WebControls.CustomValidator @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
			}
			this.validLogonPassword = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "validLogonPassword";
			@__ctrl.ControlToValidate = "txtLogonPassword";
			@__ctrl.ClientValidationFunction = "strongPasswordValidation";
			__PageInspector_SetTraceData(__ctrl, null, 2918, 151, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control30() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
			__PageInspector_SetTraceData(__ctrl, null, 3069, 26, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control25() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::System.Web.UI.LiteralControl __ctrl1;
			__ctrl1 = this.__BuildControl__control26();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			Velrarix.CMS.Web.Controls.CMSTextBox __ctrl2;
			__ctrl2 = this.__BuildControltxtLogonPassword();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
			global::System.Web.UI.LiteralControl __ctrl3;
			__ctrl3 = this.__BuildControl__control27();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
			global::System.Web.UI.LiteralControl __ctrl4;
			__ctrl4 = this.__BuildControl__control28();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
			global::System.Web.UI.WebControls.CustomValidator __ctrl5;
			__ctrl5 = this.__BuildControlvalidRequiredLogonName();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
			global::System.Web.UI.LiteralControl __ctrl6;
			__ctrl6 = this.__BuildControl__control29();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
			global::System.Web.UI.WebControls.CustomValidator __ctrl7;
			__ctrl7 = this.__BuildControlvalidLogonPassword();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
			global::System.Web.UI.LiteralControl __ctrl8;
			__ctrl8 = this.__BuildControl__control30();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl8);
			__PageInspector_SetTraceData(__ctrl, null, 1979, 1121, false);
			return @__ctrl;
		}

		/// <summary>
		/// Fills the given System.Web.UI.HtmlControls.HtmlTableCellCollection for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control23(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
			__ctrl1 = this.__BuildControl__control24();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
			__ctrl2 = this.__BuildControl__control25();
			@__ctrl.Add(__ctrl2);
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableRow control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlLogonPasswordRow() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
			}
			else {
				@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			}
			this.LogonPasswordRow = @__ctrl;
			@__ctrl.ID = "LogonPasswordRow";
			@__ctrl.Visible = false;
			this.__BuildControl__control23(@__ctrl.Cells);
			__PageInspector_SetTraceData(__ctrl, null, 1767, 1360, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control31() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
			__PageInspector_SetTraceData(__ctrl, null, 3127, 22, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblLogonPasswordConfirm() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblLogonPasswordConfirm = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblLogonPasswordConfirm";
			@__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "ConfirmPassword"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 3243, 107, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control33() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::System.Web.UI.WebControls.Label __ctrl1;
			__ctrl1 = this.__BuildControllblLogonPasswordConfirm();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			__PageInspector_SetTraceData(__ctrl, null, 3239, 116, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control35() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
			__PageInspector_SetTraceData(__ctrl, null, 3385, 30, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSTextBox control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtLogonPasswordConfirm() {
			global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
			}
			this.txtLogonPasswordConfirm = @__ctrl;
			@__ctrl.InitializeAsUserControl(this.Page);
			@__ctrl.ID = "txtLogonPasswordConfirm";
			@__ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
			@__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
			__PageInspector_SetTraceData(__ctrl, null, 3415, 117, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control36() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
			__PageInspector_SetTraceData(__ctrl, null, 3532, 30, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.CompareValidator control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.CompareValidator __BuildControlvalidConfirmPassword() {
			global::System.Web.UI.WebControls.CompareValidator @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.CompareValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CompareValidator))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
			}
			this.validConfirmPassword = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "validConfirmPassword";
			@__ctrl.ControlToValidate = "txtLogonPassword";
			@__ctrl.ControlToCompare = "txtLogonPasswordConfirm";
			@__ctrl.ValueToCompare = "Text";
			@__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.String;
			@__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidTurretPasswordConfirm"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 3562, 315, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control37() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
			__PageInspector_SetTraceData(__ctrl, null, 3877, 26, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control34() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::System.Web.UI.LiteralControl __ctrl1;
			__ctrl1 = this.__BuildControl__control35();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			Velrarix.CMS.Web.Controls.CMSTextBox __ctrl2;
			__ctrl2 = this.__BuildControltxtLogonPasswordConfirm();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
			global::System.Web.UI.LiteralControl __ctrl3;
			__ctrl3 = this.__BuildControl__control36();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
			global::System.Web.UI.WebControls.CompareValidator __ctrl4;
			__ctrl4 = this.__BuildControlvalidConfirmPassword();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
			global::System.Web.UI.LiteralControl __ctrl5;
			__ctrl5 = this.__BuildControl__control37();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
			__PageInspector_SetTraceData(__ctrl, null, 3381, 527, false);
			return @__ctrl;
		}

		/// <summary>
		/// Fills the given System.Web.UI.HtmlControls.HtmlTableCellCollection for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control32(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
			__ctrl1 = this.__BuildControl__control33();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
			__ctrl2 = this.__BuildControl__control34();
			@__ctrl.Add(__ctrl2);
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableRow control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlLogonPasswordConfirmRow() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
			}
			else {
				@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			}
			this.LogonPasswordConfirmRow = @__ctrl;
			@__ctrl.ID = "LogonPasswordConfirmRow";
			@__ctrl.Visible = false;
			this.__BuildControl__control32(@__ctrl.Cells);
			__PageInspector_SetTraceData(__ctrl, null, 3149, 786, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control38() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
			__PageInspector_SetTraceData(__ctrl, null, 3935, 22, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control41() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("<div class=\"cmsVirtualSplitter\"></div>");
			__PageInspector_SetTraceData(__ctrl, null, 4037, 38, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control40() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.ColSpan = 2;
			global::System.Web.UI.LiteralControl __ctrl1;
			__ctrl1 = this.__BuildControl__control41();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			__PageInspector_SetTraceData(__ctrl, null, 4021, 59, false);
			return @__ctrl;
		}

		/// <summary>
		/// Fills the given System.Web.UI.HtmlControls.HtmlTableCellCollection for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control39(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
			__ctrl1 = this.__BuildControl__control40();
			@__ctrl.Add(__ctrl1);
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableRow control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlContentSplRow() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
			}
			else {
				@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			}
			this.ContentSplRow = @__ctrl;
			@__ctrl.ID = "ContentSplRow";
			this.__BuildControl__control39(@__ctrl.Cells);
			__PageInspector_SetTraceData(__ctrl, null, 3957, 150, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control42() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 4107, 56, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblVoicemail() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblVoicemail = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblVoicemail";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("VoicemailText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 4163, 86, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control43() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>\r\n                            ");
			__PageInspector_SetTraceData(__ctrl, null, 4249, 65, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSDropDownList control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlVoicemail() {
			global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
			}
			this.ddlVoicemail = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "ddlVoicemail";
			@__ctrl.AutoPostBack = true;
			@__ctrl.EnableNoSelectionItem = true;
			@__ctrl.DataSourceID = "VoicemailList_SqlDS";
			@__ctrl.DataTextField = "Name";
			@__ctrl.DataValueField = "ID";
			__PageInspector_SetTraceData(__ctrl, null, 4314, 221, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control44() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
			__PageInspector_SetTraceData(__ctrl, null, 4535, 30, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSLink control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlVoicemail() {
			global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
			}
			this.urlVoicemail = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "urlVoicemail";
			@__ctrl.AssociatedDropDownList = "ddlVoicemail";
			@__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.Voicemail;
			__PageInspector_SetTraceData(__ctrl, null, 4565, 132, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control45() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
			__PageInspector_SetTraceData(__ctrl, null, 4697, 30, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSSqlDataSource control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlVoicemailList_SqlDS() {
			global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
			}
			this.VoicemailList_SqlDS = @__ctrl;
			@__ctrl.ID = "VoicemailList_SqlDS";
			@__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [Voicemail] ORDER BY [Name]";
			__PageInspector_SetTraceData(__ctrl, null, 4727, 140, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control46() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ");
			__PageInspector_SetTraceData(__ctrl, null, 4867, 98, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSFieldSet control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control3() {
			global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
			@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
			global::System.Web.UI.LiteralControl __ctrl1;
			__ctrl1 = this.__BuildControl__control4();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
			__ctrl2 = this.__BuildControlLockedOutRow();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
			global::System.Web.UI.LiteralControl __ctrl3;
			__ctrl3 = this.__BuildControl__control8();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
			__ctrl4 = this.__BuildControlLogonNameRow();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
			global::System.Web.UI.LiteralControl __ctrl5;
			__ctrl5 = this.__BuildControl__control16();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl6;
			__ctrl6 = this.__BuildControlChangePasswordRow();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
			global::System.Web.UI.LiteralControl __ctrl7;
			__ctrl7 = this.__BuildControl__control22();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl8;
			__ctrl8 = this.__BuildControlLogonPasswordRow();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl8);
			global::System.Web.UI.LiteralControl __ctrl9;
			__ctrl9 = this.__BuildControl__control31();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl10;
			__ctrl10 = this.__BuildControlLogonPasswordConfirmRow();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl10);
			global::System.Web.UI.LiteralControl __ctrl11;
			__ctrl11 = this.__BuildControl__control38();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl11);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl12;
			__ctrl12 = this.__BuildControlContentSplRow();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl12);
			global::System.Web.UI.LiteralControl __ctrl13;
			__ctrl13 = this.__BuildControl__control42();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl13);
			global::System.Web.UI.WebControls.Label __ctrl14;
			__ctrl14 = this.__BuildControllblVoicemail();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl14);
			global::System.Web.UI.LiteralControl __ctrl15;
			__ctrl15 = this.__BuildControl__control43();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl15);
			Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl16;
			__ctrl16 = this.__BuildControlddlVoicemail();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl16);
			global::System.Web.UI.LiteralControl __ctrl17;
			__ctrl17 = this.__BuildControl__control44();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl17);
			Velrarix.CMS.Web.Controls.CMSLink __ctrl18;
			__ctrl18 = this.__BuildControlurlVoicemail();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl18);
			global::System.Web.UI.LiteralControl __ctrl19;
			__ctrl19 = this.__BuildControl__control45();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl19);
			Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl20;
			__ctrl20 = this.__BuildControlVoicemailList_SqlDS();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl20);
			global::System.Web.UI.LiteralControl __ctrl21;
			__ctrl21 = this.__BuildControl__control46();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl21);
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("iTurretFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 246, 4744, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control47() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
			__PageInspector_SetTraceData(__ctrl, null, 4990, 14, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control49() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td></td>\r\n                        <td style=\"text-align: center;\">");
			__PageInspector_SetTraceData(__ctrl, null, 5099, 144, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControlLabel2() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.Label2 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "Label2";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("GroupLabelText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 5243, 81, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control50() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td style=\"text-align: center;\">");
			__PageInspector_SetTraceData(__ctrl, null, 5324, 63, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.Label1 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "Label1";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("GroupLatchedText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 5387, 83, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control51() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 5470, 88, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControlLabel3() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.Label3 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "Label3";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Group1Text"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 5558, 77, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control52() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 5635, 35, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSTextBox control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtGroup1() {
			global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
			}
			this.txtGroup1 = @__ctrl;
			@__ctrl.InitializeAsUserControl(this.Page);
			@__ctrl.ID = "txtGroup1";
			__PageInspector_SetTraceData(__ctrl, null, 5670, 55, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control53() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td style=\"text-align: center;\">");
			__PageInspector_SetTraceData(__ctrl, null, 5725, 63, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSCheckBox control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkGroup1() {
			global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
			}
			this.chkGroup1 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "chkGroup1";
			__PageInspector_SetTraceData(__ctrl, null, 5788, 56, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control54() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 5844, 88, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControlLabel4() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.Label4 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "Label4";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Group2Text"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 5932, 77, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control55() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 6009, 35, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSTextBox control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtGroup2() {
			global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
			}
			this.txtGroup2 = @__ctrl;
			@__ctrl.InitializeAsUserControl(this.Page);
			@__ctrl.ID = "txtGroup2";
			__PageInspector_SetTraceData(__ctrl, null, 6044, 55, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control56() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td style=\"text-align: center;\">");
			__PageInspector_SetTraceData(__ctrl, null, 6099, 63, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSCheckBox control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkGroup2() {
			global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
			}
			this.chkGroup2 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "chkGroup2";
			__PageInspector_SetTraceData(__ctrl, null, 6162, 56, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control57() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 6218, 88, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControlLabel5() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.Label5 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "Label5";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Group3Text"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 6306, 77, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control58() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 6383, 35, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSTextBox control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtGroup3() {
			global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
			}
			this.txtGroup3 = @__ctrl;
			@__ctrl.InitializeAsUserControl(this.Page);
			@__ctrl.ID = "txtGroup3";
			__PageInspector_SetTraceData(__ctrl, null, 6418, 55, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control59() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td style=\"text-align: center;\">");
			__PageInspector_SetTraceData(__ctrl, null, 6473, 63, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSCheckBox control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkGroup3() {
			global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
			}
			this.chkGroup3 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "chkGroup3";
			__PageInspector_SetTraceData(__ctrl, null, 6536, 56, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control60() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 6592, 88, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControlLabel6() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.Label6 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "Label6";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Group4Text"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 6680, 77, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control61() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 6757, 35, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSTextBox control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtGroup4() {
			global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
			}
			this.txtGroup4 = @__ctrl;
			@__ctrl.InitializeAsUserControl(this.Page);
			@__ctrl.ID = "txtGroup4";
			__PageInspector_SetTraceData(__ctrl, null, 6792, 55, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control62() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td style=\"text-align: center;\">");
			__PageInspector_SetTraceData(__ctrl, null, 6847, 63, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSCheckBox control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkGroup4() {
			global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
			}
			this.chkGroup4 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "chkGroup4";
			__PageInspector_SetTraceData(__ctrl, null, 6910, 56, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control63() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                </table>\r\n            ");
			__PageInspector_SetTraceData(__ctrl, null, 6966, 72, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSFieldSet control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control48() {
			global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
			@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
			global::System.Web.UI.LiteralControl __ctrl1;
			__ctrl1 = this.__BuildControl__control49();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			global::System.Web.UI.WebControls.Label __ctrl2;
			__ctrl2 = this.__BuildControlLabel2();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
			global::System.Web.UI.LiteralControl __ctrl3;
			__ctrl3 = this.__BuildControl__control50();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
			global::System.Web.UI.WebControls.Label __ctrl4;
			__ctrl4 = this.__BuildControlLabel1();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
			global::System.Web.UI.LiteralControl __ctrl5;
			__ctrl5 = this.__BuildControl__control51();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
			global::System.Web.UI.WebControls.Label __ctrl6;
			__ctrl6 = this.__BuildControlLabel3();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
			global::System.Web.UI.LiteralControl __ctrl7;
			__ctrl7 = this.__BuildControl__control52();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
			Velrarix.CMS.Web.Controls.CMSTextBox __ctrl8;
			__ctrl8 = this.__BuildControltxtGroup1();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl8);
			global::System.Web.UI.LiteralControl __ctrl9;
			__ctrl9 = this.__BuildControl__control53();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);
			Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl10;
			__ctrl10 = this.__BuildControlchkGroup1();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl10);
			global::System.Web.UI.LiteralControl __ctrl11;
			__ctrl11 = this.__BuildControl__control54();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl11);
			global::System.Web.UI.WebControls.Label __ctrl12;
			__ctrl12 = this.__BuildControlLabel4();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl12);
			global::System.Web.UI.LiteralControl __ctrl13;
			__ctrl13 = this.__BuildControl__control55();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl13);
			Velrarix.CMS.Web.Controls.CMSTextBox __ctrl14;
			__ctrl14 = this.__BuildControltxtGroup2();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl14);
			global::System.Web.UI.LiteralControl __ctrl15;
			__ctrl15 = this.__BuildControl__control56();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl15);
			Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl16;
			__ctrl16 = this.__BuildControlchkGroup2();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl16);
			global::System.Web.UI.LiteralControl __ctrl17;
			__ctrl17 = this.__BuildControl__control57();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl17);
			global::System.Web.UI.WebControls.Label __ctrl18;
			__ctrl18 = this.__BuildControlLabel5();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl18);
			global::System.Web.UI.LiteralControl __ctrl19;
			__ctrl19 = this.__BuildControl__control58();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl19);
			Velrarix.CMS.Web.Controls.CMSTextBox __ctrl20;
			__ctrl20 = this.__BuildControltxtGroup3();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl20);
			global::System.Web.UI.LiteralControl __ctrl21;
			__ctrl21 = this.__BuildControl__control59();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl21);
			Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl22;
			__ctrl22 = this.__BuildControlchkGroup3();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl22);
			global::System.Web.UI.LiteralControl __ctrl23;
			__ctrl23 = this.__BuildControl__control60();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl23);
			global::System.Web.UI.WebControls.Label __ctrl24;
			__ctrl24 = this.__BuildControlLabel6();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl24);
			global::System.Web.UI.LiteralControl __ctrl25;
			__ctrl25 = this.__BuildControl__control61();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl25);
			Velrarix.CMS.Web.Controls.CMSTextBox __ctrl26;
			__ctrl26 = this.__BuildControltxtGroup4();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl26);
			global::System.Web.UI.LiteralControl __ctrl27;
			__ctrl27 = this.__BuildControl__control62();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl27);
			Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl28;
			__ctrl28 = this.__BuildControlchkGroup4();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl28);
			global::System.Web.UI.LiteralControl __ctrl29;
			__ctrl29 = this.__BuildControl__control63();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl29);
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("GroupTalkSettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 5004, 2059, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control64() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
			__PageInspector_SetTraceData(__ctrl, null, 7063, 43, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control66() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 7202, 81, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblMoveToIdleHandset() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblMoveToIdleHandset = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblMoveToIdleHandset";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("MoveToIdleHandsetText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 7283, 113, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control67() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 7396, 35, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSDropDownList control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlMoveToIdleHandset() {
			global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
			}
			this.ddlMoveToIdleHandset = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "ddlMoveToIdleHandset";
			__PageInspector_SetTraceData(__ctrl, null, 7431, 71, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control68() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 7502, 88, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblAutoHoldMode() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblAutoHoldMode = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblAutoHoldMode";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("AutoHoldModeText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 7590, 103, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control69() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 7693, 35, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSDropDownList control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlAutoHoldMode() {
			global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
			}
			this.ddlAutoHoldMode = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "ddlAutoHoldMode";
			__PageInspector_SetTraceData(__ctrl, null, 7728, 66, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control70() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 7794, 88, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblAnswerOnIdleHandset() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblAnswerOnIdleHandset = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblAnswerOnIdleHandset";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("AnswerOnIdleHandsetText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 7882, 117, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control71() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 7999, 35, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSDropDownList control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlAnswerOnIdleHandset() {
			global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
			}
			this.ddlAnswerOnIdleHandset = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "ddlAnswerOnIdleHandset";
			__PageInspector_SetTraceData(__ctrl, null, 8034, 73, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control72() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n\r\n                    <tr>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 8107, 90, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblHandsetPrivacyDefault() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblHandsetPrivacyDefault = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblHandsetPrivacyDefault";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("HandsetPrivacyDefaultText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 8197, 121, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control73() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 8318, 35, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSDropDownList control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlHandsetPrivacyDefault() {
			global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
			}
			this.ddlHandsetPrivacyDefault = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "ddlHandsetPrivacyDefault";
			__PageInspector_SetTraceData(__ctrl, null, 8353, 75, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control74() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n\r\n                    <tr>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 8428, 90, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblDoubleTapSpeakerToHandset() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblDoubleTapSpeakerToHandset = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblDoubleTapSpeakerToHandset";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("DoubleTapSpeakerToHandsetText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 8518, 118, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control75() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 8636, 35, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSCheckBox control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkDoubleTapSpeakerToHandset() {
			global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
			}
			this.chkDoubleTapSpeakerToHandset = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "chkDoubleTapSpeakerToHandset";
			__PageInspector_SetTraceData(__ctrl, null, 8671, 75, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control76() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 8746, 88, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblAutoHideMenu() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblAutoHideMenu = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblAutoHideMenu";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("AutoHideMenuText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 8834, 92, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control77() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 8926, 35, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSCheckBox control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkAutoHideMenu() {
			global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
			}
			this.chkAutoHideMenu = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "chkAutoHideMenu";
			__PageInspector_SetTraceData(__ctrl, null, 8961, 62, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control78() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 9023, 88, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblKeyPressTones() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblKeyPressTones = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblKeyPressTones";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("KeyPressTonesText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 9111, 94, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control79() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 9205, 35, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSCheckBox control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkKeyPressTones() {
			global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
			}
			this.chkKeyPressTones = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "chkKeyPressTones";
			__PageInspector_SetTraceData(__ctrl, null, 9240, 63, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control80() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 9303, 88, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblLoudListen() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblLoudListen = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblLoudListen";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("LoudListenText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 9391, 88, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control81() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 9479, 35, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSCheckBox control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkLoudListen() {
			global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
			}
			this.chkLoudListen = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "chkLoudListen";
			__PageInspector_SetTraceData(__ctrl, null, 9514, 60, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control82() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 9574, 88, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblIntercomAudioDevice() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblIntercomAudioDevice = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblIntercomAudioDevice";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("IntercomAudioDeviceText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 9662, 106, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control83() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>");
			__PageInspector_SetTraceData(__ctrl, null, 9768, 35, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSDropDownList control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlIntercomAudioDevice() {
			global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
			}
			this.ddlIntercomAudioDevice = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "ddlIntercomAudioDevice";
			__PageInspector_SetTraceData(__ctrl, null, 9803, 73, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control84() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                </table>\r\n            ");
			__PageInspector_SetTraceData(__ctrl, null, 9876, 72, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSFieldSet control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control65() {
			global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
			@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
			global::System.Web.UI.LiteralControl __ctrl1;
			__ctrl1 = this.__BuildControl__control66();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			global::System.Web.UI.WebControls.Label __ctrl2;
			__ctrl2 = this.__BuildControllblMoveToIdleHandset();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
			global::System.Web.UI.LiteralControl __ctrl3;
			__ctrl3 = this.__BuildControl__control67();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
			Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl4;
			__ctrl4 = this.__BuildControlddlMoveToIdleHandset();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
			global::System.Web.UI.LiteralControl __ctrl5;
			__ctrl5 = this.__BuildControl__control68();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
			global::System.Web.UI.WebControls.Label __ctrl6;
			__ctrl6 = this.__BuildControllblAutoHoldMode();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
			global::System.Web.UI.LiteralControl __ctrl7;
			__ctrl7 = this.__BuildControl__control69();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
			Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl8;
			__ctrl8 = this.__BuildControlddlAutoHoldMode();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl8);
			global::System.Web.UI.LiteralControl __ctrl9;
			__ctrl9 = this.__BuildControl__control70();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);
			global::System.Web.UI.WebControls.Label __ctrl10;
			__ctrl10 = this.__BuildControllblAnswerOnIdleHandset();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl10);
			global::System.Web.UI.LiteralControl __ctrl11;
			__ctrl11 = this.__BuildControl__control71();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl11);
			Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl12;
			__ctrl12 = this.__BuildControlddlAnswerOnIdleHandset();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl12);
			global::System.Web.UI.LiteralControl __ctrl13;
			__ctrl13 = this.__BuildControl__control72();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl13);
			global::System.Web.UI.WebControls.Label __ctrl14;
			__ctrl14 = this.__BuildControllblHandsetPrivacyDefault();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl14);
			global::System.Web.UI.LiteralControl __ctrl15;
			__ctrl15 = this.__BuildControl__control73();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl15);
			Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl16;
			__ctrl16 = this.__BuildControlddlHandsetPrivacyDefault();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl16);
			global::System.Web.UI.LiteralControl __ctrl17;
			__ctrl17 = this.__BuildControl__control74();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl17);
			global::System.Web.UI.WebControls.Label __ctrl18;
			__ctrl18 = this.__BuildControllblDoubleTapSpeakerToHandset();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl18);
			global::System.Web.UI.LiteralControl __ctrl19;
			__ctrl19 = this.__BuildControl__control75();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl19);
			Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl20;
			__ctrl20 = this.__BuildControlchkDoubleTapSpeakerToHandset();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl20);
			global::System.Web.UI.LiteralControl __ctrl21;
			__ctrl21 = this.__BuildControl__control76();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl21);
			global::System.Web.UI.WebControls.Label __ctrl22;
			__ctrl22 = this.__BuildControllblAutoHideMenu();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl22);
			global::System.Web.UI.LiteralControl __ctrl23;
			__ctrl23 = this.__BuildControl__control77();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl23);
			Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl24;
			__ctrl24 = this.__BuildControlchkAutoHideMenu();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl24);
			global::System.Web.UI.LiteralControl __ctrl25;
			__ctrl25 = this.__BuildControl__control78();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl25);
			global::System.Web.UI.WebControls.Label __ctrl26;
			__ctrl26 = this.__BuildControllblKeyPressTones();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl26);
			global::System.Web.UI.LiteralControl __ctrl27;
			__ctrl27 = this.__BuildControl__control79();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl27);
			Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl28;
			__ctrl28 = this.__BuildControlchkKeyPressTones();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl28);
			global::System.Web.UI.LiteralControl __ctrl29;
			__ctrl29 = this.__BuildControl__control80();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl29);
			global::System.Web.UI.WebControls.Label __ctrl30;
			__ctrl30 = this.__BuildControllblLoudListen();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl30);
			global::System.Web.UI.LiteralControl __ctrl31;
			__ctrl31 = this.__BuildControl__control81();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl31);
			Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl32;
			__ctrl32 = this.__BuildControlchkLoudListen();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl32);
			global::System.Web.UI.LiteralControl __ctrl33;
			__ctrl33 = this.__BuildControl__control82();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl33);
			global::System.Web.UI.WebControls.Label __ctrl34;
			__ctrl34 = this.__BuildControllblIntercomAudioDevice();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl34);
			global::System.Web.UI.LiteralControl __ctrl35;
			__ctrl35 = this.__BuildControl__control83();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl35);
			Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl36;
			__ctrl36 = this.__BuildControlddlIntercomAudioDevice();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl36);
			global::System.Web.UI.LiteralControl __ctrl37;
			__ctrl37 = this.__BuildControl__control84();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl37);
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("iTurretPreferencesFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 7106, 2867, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control85() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
			__PageInspector_SetTraceData(__ctrl, null, 9973, 43, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control86() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                <table>\r\n                    ");
			__PageInspector_SetTraceData(__ctrl, null, 10130, 47, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblSpeakerSource() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblSpeakerSource = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblSpeakerSource";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("SpeakerSourceText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 10247, 105, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control88() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::System.Web.UI.WebControls.Label __ctrl1;
			__ctrl1 = this.__BuildControllblSpeakerSource();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			__PageInspector_SetTraceData(__ctrl, null, 10243, 114, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSDropDownList control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlSpeakerSource() {
			global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
			}
			this.ddlSpeakerSource = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "ddlSpeakerSource";
			__PageInspector_SetTraceData(__ctrl, null, 10387, 67, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control89() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl1;
			__ctrl1 = this.__BuildControlddlSpeakerSource();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			__PageInspector_SetTraceData(__ctrl, null, 10383, 76, false);
			return @__ctrl;
		}

		/// <summary>
		/// Fills the given System.Web.UI.HtmlControls.HtmlTableCellCollection for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control87(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
			__ctrl1 = this.__BuildControl__control88();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
			__ctrl2 = this.__BuildControl__control89();
			@__ctrl.Add(__ctrl2);
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableRow control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrSpeakerSource() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
			}
			else {
				@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			}
			this.trSpeakerSource = @__ctrl;
			@__ctrl.ID = "trSpeakerSource";
			this.__BuildControl__control87(@__ctrl.Cells);
			__PageInspector_SetTraceData(__ctrl, null, 10177, 309, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control90() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
			__PageInspector_SetTraceData(__ctrl, null, 10486, 22, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblHandsetOneVolume() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblHandsetOneVolume = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblHandsetOneVolume";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("HandsetOneVolumeText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 10581, 111, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control92() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::System.Web.UI.WebControls.Label __ctrl1;
			__ctrl1 = this.__BuildControllblHandsetOneVolume();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			__PageInspector_SetTraceData(__ctrl, null, 10577, 120, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSDropDownList control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlHandsetOneVolume() {
			global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
			}
			this.ddlHandsetOneVolume = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "ddlHandsetOneVolume";
			__PageInspector_SetTraceData(__ctrl, null, 10727, 70, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control93() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl1;
			__ctrl1 = this.__BuildControlddlHandsetOneVolume();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			__PageInspector_SetTraceData(__ctrl, null, 10723, 79, false);
			return @__ctrl;
		}

		/// <summary>
		/// Fills the given System.Web.UI.HtmlControls.HtmlTableCellCollection for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control91(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
			__ctrl1 = this.__BuildControl__control92();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
			__ctrl2 = this.__BuildControl__control93();
			@__ctrl.Add(__ctrl2);
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableRow control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrHandsetOneVolume() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
			}
			else {
				@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			}
			this.trHandsetOneVolume = @__ctrl;
			@__ctrl.ID = "trHandsetOneVolume";
			this.__BuildControl__control91(@__ctrl.Cells);
			__PageInspector_SetTraceData(__ctrl, null, 10508, 321, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control94() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
			__PageInspector_SetTraceData(__ctrl, null, 10829, 22, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblHandsetTwoVolume() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblHandsetTwoVolume = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblHandsetTwoVolume";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("HandsetTwoVolumeText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 10924, 111, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control96() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::System.Web.UI.WebControls.Label __ctrl1;
			__ctrl1 = this.__BuildControllblHandsetTwoVolume();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			__PageInspector_SetTraceData(__ctrl, null, 10920, 120, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSDropDownList control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlHandsetTwoVolume() {
			global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
			}
			this.ddlHandsetTwoVolume = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "ddlHandsetTwoVolume";
			__PageInspector_SetTraceData(__ctrl, null, 11070, 70, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control97() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl1;
			__ctrl1 = this.__BuildControlddlHandsetTwoVolume();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			__PageInspector_SetTraceData(__ctrl, null, 11066, 79, false);
			return @__ctrl;
		}

		/// <summary>
		/// Fills the given System.Web.UI.HtmlControls.HtmlTableCellCollection for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control95(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
			__ctrl1 = this.__BuildControl__control96();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
			__ctrl2 = this.__BuildControl__control97();
			@__ctrl.Add(__ctrl2);
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableRow control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrHandsetTwoVolume() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
			}
			else {
				@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			}
			this.trHandsetTwoVolume = @__ctrl;
			@__ctrl.ID = "trHandsetTwoVolume";
			this.__BuildControl__control95(@__ctrl.Cells);
			__PageInspector_SetTraceData(__ctrl, null, 10851, 321, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control98() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
			__PageInspector_SetTraceData(__ctrl, null, 11172, 22, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblAcousticShockProtection() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblAcousticShockProtection = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblAcousticShockProtection";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("AcousticShockProtectionText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 11274, 114, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control100() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::System.Web.UI.WebControls.Label __ctrl1;
			__ctrl1 = this.__BuildControllblAcousticShockProtection();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			__PageInspector_SetTraceData(__ctrl, null, 11270, 123, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSCheckBox control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkAcousticShockProtection() {
			global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
			}
			this.chkAcousticShockProtection = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "chkAcousticShockProtection";
			__PageInspector_SetTraceData(__ctrl, null, 11423, 73, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control101() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl1;
			__ctrl1 = this.__BuildControlchkAcousticShockProtection();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			__PageInspector_SetTraceData(__ctrl, null, 11419, 82, false);
			return @__ctrl;
		}

		/// <summary>
		/// Fills the given System.Web.UI.HtmlControls.HtmlTableCellCollection for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control99(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
			__ctrl1 = this.__BuildControl__control100();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
			__ctrl2 = this.__BuildControl__control101();
			@__ctrl.Add(__ctrl2);
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableRow control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrAcousticShockProtection() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
			}
			else {
				@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			}
			this.trAcousticShockProtection = @__ctrl;
			@__ctrl.ID = "trAcousticShockProtection";
			this.__BuildControl__control99(@__ctrl.Cells);
			__PageInspector_SetTraceData(__ctrl, null, 11194, 334, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control102() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
			__PageInspector_SetTraceData(__ctrl, null, 11528, 22, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblHandsFreeMicrophoneType() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblHandsFreeMicrophoneType = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblHandsFreeMicrophoneType";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("HandsFreeMicrophoneTypeText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 11630, 125, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control104() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::System.Web.UI.WebControls.Label __ctrl1;
			__ctrl1 = this.__BuildControllblHandsFreeMicrophoneType();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			__PageInspector_SetTraceData(__ctrl, null, 11626, 134, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSDropDownList control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlHandsFreeMicrophoneType() {
			global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
			}
			this.ddlHandsFreeMicrophoneType = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "ddlHandsFreeMicrophoneType";
			__PageInspector_SetTraceData(__ctrl, null, 11790, 77, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control105() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl1;
			__ctrl1 = this.__BuildControlddlHandsFreeMicrophoneType();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			__PageInspector_SetTraceData(__ctrl, null, 11786, 86, false);
			return @__ctrl;
		}

		/// <summary>
		/// Fills the given System.Web.UI.HtmlControls.HtmlTableCellCollection for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control103(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
			__ctrl1 = this.__BuildControl__control104();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
			__ctrl2 = this.__BuildControl__control105();
			@__ctrl.Add(__ctrl2);
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableRow control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrHandsFreeMicrophoneType() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
			}
			else {
				@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			}
			this.trHandsFreeMicrophoneType = @__ctrl;
			@__ctrl.ID = "trHandsFreeMicrophoneType";
			this.__BuildControl__control103(@__ctrl.Cells);
			__PageInspector_SetTraceData(__ctrl, null, 11550, 349, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control106() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
			__PageInspector_SetTraceData(__ctrl, null, 11899, 22, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblHeadsetMicPreferred() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblHeadsetMicPreferred = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblHeadsetMicPreferred";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("HeadsetMicPreferredText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 11997, 106, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control108() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::System.Web.UI.WebControls.Label __ctrl1;
			__ctrl1 = this.__BuildControllblHeadsetMicPreferred();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			__PageInspector_SetTraceData(__ctrl, null, 11993, 115, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSCheckBox control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkHeadsetMicPreferred() {
			global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
			}
			this.chkHeadsetMicPreferred = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "chkHeadsetMicPreferred";
			__PageInspector_SetTraceData(__ctrl, null, 12138, 69, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control109() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl1;
			__ctrl1 = this.__BuildControlchkHeadsetMicPreferred();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			__PageInspector_SetTraceData(__ctrl, null, 12134, 78, false);
			return @__ctrl;
		}

		/// <summary>
		/// Fills the given System.Web.UI.HtmlControls.HtmlTableCellCollection for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control107(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
			__ctrl1 = this.__BuildControl__control108();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
			__ctrl2 = this.__BuildControl__control109();
			@__ctrl.Add(__ctrl2);
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableRow control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrHeadsetMicPreferred() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
			}
			else {
				@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			}
			this.trHeadsetMicPreferred = @__ctrl;
			@__ctrl.ID = "trHeadsetMicPreferred";
			this.__BuildControl__control107(@__ctrl.Cells);
			__PageInspector_SetTraceData(__ctrl, null, 11921, 318, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control110() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
			__PageInspector_SetTraceData(__ctrl, null, 12239, 22, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblHeadsetHandsetAssociation() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblHeadsetHandsetAssociation = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblHeadsetHandsetAssociation";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("HeadsetHandsetAssociationText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 12343, 129, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control112() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::System.Web.UI.WebControls.Label __ctrl1;
			__ctrl1 = this.__BuildControllblHeadsetHandsetAssociation();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			__PageInspector_SetTraceData(__ctrl, null, 12339, 138, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSDropDownList control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlHeadsetHandsetAssociation() {
			global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
			}
			this.ddlHeadsetHandsetAssociation = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "ddlHeadsetHandsetAssociation";
			__PageInspector_SetTraceData(__ctrl, null, 12507, 79, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control113() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl1;
			__ctrl1 = this.__BuildControlddlHeadsetHandsetAssociation();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			__PageInspector_SetTraceData(__ctrl, null, 12503, 88, false);
			return @__ctrl;
		}

		/// <summary>
		/// Fills the given System.Web.UI.HtmlControls.HtmlTableCellCollection for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control111(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
			__ctrl1 = this.__BuildControl__control112();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
			__ctrl2 = this.__BuildControl__control113();
			@__ctrl.Add(__ctrl2);
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableRow control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrHeadsetHandsetAssociation() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
			}
			else {
				@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			}
			this.trHeadsetHandsetAssociation = @__ctrl;
			@__ctrl.ID = "trHeadsetHandsetAssociation";
			this.__BuildControl__control111(@__ctrl.Cells);
			__PageInspector_SetTraceData(__ctrl, null, 12261, 357, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control114() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
			__PageInspector_SetTraceData(__ctrl, null, 12618, 22, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.WebControls.Label control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControllblMonoSpeakersEnabled() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
			}
			else {
				@__ctrl = new global::System.Web.UI.WebControls.Label();
			}
			this.lblMonoSpeakersEnabled = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblMonoSpeakersEnabled";
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("MonoSpeakersEnabledText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 12716, 106, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control116() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::System.Web.UI.WebControls.Label __ctrl1;
			__ctrl1 = this.__BuildControllblMonoSpeakersEnabled();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			__PageInspector_SetTraceData(__ctrl, null, 12712, 115, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSCheckBox control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkMonoSpeakersEnabled() {
			global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
			}
			else {
				@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
			}
			this.chkMonoSpeakersEnabled = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "chkMonoSpeakersEnabled";
			__PageInspector_SetTraceData(__ctrl, null, 12857, 69, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableCell
		/// control for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control117() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl1;
			__ctrl1 = this.__BuildControlchkMonoSpeakersEnabled();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			__PageInspector_SetTraceData(__ctrl, null, 12853, 78, false);
			return @__ctrl;
		}

		/// <summary>
		/// Fills the given System.Web.UI.HtmlControls.HtmlTableCellCollection for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control115(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
			__ctrl1 = this.__BuildControl__control116();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
			__ctrl2 = this.__BuildControl__control117();
			@__ctrl.Add(__ctrl2);
		}

		/// <summary>
		/// Returns a fully initialized instance of the System.Web.UI.HtmlControls.HtmlTableRow control
		/// for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrMonoSpeakersEnabled() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
				@__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
			}
			else {
				@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			}
			this.trMonoSpeakersEnabled = @__ctrl;
			@__ctrl.ID = "trMonoSpeakersEnabled";
			this.__BuildControl__control115(@__ctrl.Cells);
			__PageInspector_SetTraceData(__ctrl, null, 12640, 318, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control118() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </table>\r\n            ");
			__PageInspector_SetTraceData(__ctrl, null, 12958, 40, true);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a fully initialized instance of the Velrarix.CMS.Web.Controls.CMSFieldSet control for
		/// markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControlfsDeviceSettings() {
			global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
			@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
			this.fsDeviceSettings = @__ctrl;
			@__ctrl.ID = "fsDeviceSettings";
			global::System.Web.UI.LiteralControl __ctrl1;
			__ctrl1 = this.__BuildControl__control86();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
			__ctrl2 = this.__BuildControltrSpeakerSource();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
			global::System.Web.UI.LiteralControl __ctrl3;
			__ctrl3 = this.__BuildControl__control90();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
			__ctrl4 = this.__BuildControltrHandsetOneVolume();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
			global::System.Web.UI.LiteralControl __ctrl5;
			__ctrl5 = this.__BuildControl__control94();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl6;
			__ctrl6 = this.__BuildControltrHandsetTwoVolume();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
			global::System.Web.UI.LiteralControl __ctrl7;
			__ctrl7 = this.__BuildControl__control98();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl8;
			__ctrl8 = this.__BuildControltrAcousticShockProtection();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl8);
			global::System.Web.UI.LiteralControl __ctrl9;
			__ctrl9 = this.__BuildControl__control102();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl10;
			__ctrl10 = this.__BuildControltrHandsFreeMicrophoneType();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl10);
			global::System.Web.UI.LiteralControl __ctrl11;
			__ctrl11 = this.__BuildControl__control106();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl11);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl12;
			__ctrl12 = this.__BuildControltrHeadsetMicPreferred();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl12);
			global::System.Web.UI.LiteralControl __ctrl13;
			__ctrl13 = this.__BuildControl__control110();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl13);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl14;
			__ctrl14 = this.__BuildControltrHeadsetHandsetAssociation();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl14);
			global::System.Web.UI.LiteralControl __ctrl15;
			__ctrl15 = this.__BuildControl__control114();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl15);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl16;
			__ctrl16 = this.__BuildControltrMonoSpeakersEnabled();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl16);
			global::System.Web.UI.LiteralControl __ctrl17;
			__ctrl17 = this.__BuildControl__control118();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl17);
			@__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("DeviceSettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(__ctrl, null, 10016, 3007, false);
			return @__ctrl;
		}

		/// <summary>
		/// Returns a generated System.Web.UI.LiteralControl instance used for markup processing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.LiteralControl __BuildControl__control119() {
			global::System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
			__PageInspector_SetTraceData(__ctrl, null, 13023, 38, true);
			return @__ctrl;
		}

		/// <summary>
		/// Initializes the control tree
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControlTree(global::ASP.users_users_usersiturretdataentry_ascx @__ctrl) {
			global::System.Web.UI.LiteralControl __ctrl1;
			__ctrl1 = this.__BuildControl__control2();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
			Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl2;
			__ctrl2 = this.__BuildControl__control3();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
			global::System.Web.UI.LiteralControl __ctrl3;
			__ctrl3 = this.__BuildControl__control47();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
			Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl4;
			__ctrl4 = this.__BuildControl__control48();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
			global::System.Web.UI.LiteralControl __ctrl5;
			__ctrl5 = this.__BuildControl__control64();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
			Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl6;
			__ctrl6 = this.__BuildControl__control65();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
			global::System.Web.UI.LiteralControl __ctrl7;
			__ctrl7 = this.__BuildControl__control85();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
			Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl8;
			__ctrl8 = this.__BuildControlfsDeviceSettings();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl8);
			global::System.Web.UI.LiteralControl __ctrl9;
			__ctrl9 = this.__BuildControl__control119();
			((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);
		}
		#endregion

		/// <summary>
		/// Builds the control tree when the framework initializes the control.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void FrameworkInitialize() {
			base.FrameworkInitialize();
			this.__BuildControlTree(this);
		}

		/// <summary>
		/// Helper to load methods from PageInspector
		/// </summary>
		private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
	}
}
#pragma warning restore 1591
