/*
 * Builds the control tree for a region data-entry user control. The tree is a three-row HTML table
 * of label and value pairs (a checkbox and two text boxes, all disabled), followed by a
 * server-side table row. That row holds a translation service drop-down list, a link tied to it
 * and the SQL data source that fills the list. FrameworkInitialize calls __BuildControlTree, which
 * appends the children in markup order. Each build method creates one control, stores it in its
 * inherited field, sets its properties and reports it to an optional trace hook. Literal controls
 * carry the raw table tags between the server controls, so the order of additions is what keeps
 * the rendered HTML well formed.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using global::Velrarix.CMS.Web;
using global::Velrarix.CMS.Web.Controls;
using global::Velrarix.CMS.Web.Regions;

using global::System.Collections.Generic;
using global::System.Globalization;
namespace ASP;

/// <summary>
/// The fields assigned below, such as lblSystemController and ddlTranslationService, are not
/// declared in this class, so they come from Regions534NDataEntry. The
/// TranslationServiceList_SqlDS_Selecting handler attached to the data source also comes from
/// there.
/// </summary>
[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class regions_regions534ndataentry_ascx : global::Velrarix.CMS.Web.Regions.Regions534NDataEntry {
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control2() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    184,
                    35,
                    true});
        return @__ctrl;
    }
    
    /// <summary>
    /// Looks up the tracing helper type by its assembly-qualified name with throwOnError set to
    /// false, so a missing assembly yields null instead of an exception. GetMethod then returns
    /// null if no public method has the given name. This is called once, from the static
    /// initializer of __PageInspector_SetTraceDataMethod.
    /// </summary>
    private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
        global::System.Type helpersType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
        if ((helpersType != null)) {
            return helpersType.GetMethod(helperName);
        }
        return null;
    }
    
    /// <summary>
    /// Forwards each newly built control, with its trace values, to the helper method resolved when
    /// the type loaded. Invoke gets a null target, so that method is called as a static method.
    /// When no helper was resolved, every call here does nothing.
    /// </summary>
    private void __PageInspector_SetTraceData(object[] parameters) {
        if ((__PageInspector_SetTraceDataMethod != null)) {
            _ = __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Label __BuildControllblSystemController() {
        global::System.Web.UI.WebControls.Label @__ctrl;
        if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
        }
        else {
            @__ctrl = new global::System.Web.UI.WebControls.Label();
        }
        // The field is assigned before any property is set, so after the tree is built the base
        // class reaches this exact instance through lblSystemController.
        this.lblSystemController = @__ctrl;
        // The page theme's skin is applied before ID and Text are set, so the values assigned
        // afterwards win over any skin values for the same properties.
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblSystemController";
        // The text comes from this control's local resources, which are located through the
        // AppRelativeVirtualPath set in the constructor. If the lookup yields null,
        // Convert.ToString turns it into an empty string.
        @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("SystemControllerText"));
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    219,
                    100,
                    false});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control3() {
        global::System.Web.UI.LiteralControl @__ctrl;
        // Closes the label cell and opens the value cell. The same fragment recurs in control5 and
        // control7 between each later label and its value.
        @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    319,
                    19,
                    true});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkSystemController() {
        global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
        if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
        }
        else {
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
        }
        this.chkSystemController = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkSystemController";
        @__ctrl.Enabled = false;
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    338,
                    82,
                    false});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control4() {
        global::System.Web.UI.LiteralControl @__ctrl;
        // Closes the system controller row and opens the client number row and its first cell.
        // __BuildControl__control6 repeats this for the site number row.
        @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    420,
                    40,
                    true});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Label __BuildControllblClientNumber() {
        global::System.Web.UI.WebControls.Label @__ctrl;
        if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
        }
        else {
            @__ctrl = new global::System.Web.UI.WebControls.Label();
        }
        this.lblClientNumber = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblClientNumber";
        @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("ClientNumberText"));
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    460,
                    92,
                    false});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control5() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    552,
                    19,
                    true});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtClientNumber() {
        global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
        if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
        }
        else {
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
        }
        this.txtClientNumber = @__ctrl;
        // The text box is initialised as a user control against this page instead of being
        // skinned. The two text boxes are the only controls in this tree set up this way.
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "txtClientNumber";
        // Disabled like the checkbox, so the client number is display-only, and any value shown
        // has to be set through txtClientNumber.
        @__ctrl.Enabled = false;
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    571,
                    77,
                    false});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control6() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    648,
                    40,
                    true});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Label __BuildControllblSiteNumber() {
        global::System.Web.UI.WebControls.Label @__ctrl;
        if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
        }
        else {
            @__ctrl = new global::System.Web.UI.WebControls.Label();
        }
        this.lblSiteNumber = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblSiteNumber";
        @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("SiteNumberText"));
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    688,
                    88,
                    false});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control7() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    776,
                    19,
                    true});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtSiteNumber() {
        global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
        if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
        }
        else {
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
        }
        this.txtSiteNumber = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "txtSiteNumber";
        @__ctrl.Enabled = false;
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    795,
                    75,
                    false});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control8() {
        global::System.Web.UI.LiteralControl @__ctrl;
        // Closes the site number row but leaves the table open, because the next row is a server
        // control built by __BuildControltrTranslationService rather than literal markup.
        @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    870,
                    22,
                    true});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Label __BuildControllblTranslationService() {
        global::System.Web.UI.WebControls.Label @__ctrl;
        if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
        }
        else {
            @__ctrl = new global::System.Web.UI.WebControls.Label();
        }
        this.lblTranslationService = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblTranslationService";
        @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("TranslationServiceText"));
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    951,
                    104,
                    false});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControllblTranslationService());
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    947,
                    113,
                    false});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control12() {
        global::System.Web.UI.LiteralControl @__ctrl;
        // Whitespace-only literals like this one and control13 to control15 reproduce the spacing
        // of the markup inside the second cell and carry no tags.
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1074,
                    14,
                    true});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlTranslationService() {
        global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
        if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
        }
        else {
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
        }
        this.ddlTranslationService = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "ddlTranslationService";
        // With AutoPostBack set, the form is posted as soon as the selection changes, so every new
        // choice runs a full page cycle.
        @__ctrl.AutoPostBack = true;
        // The data source is named by ID and resolved when the list binds. That is why
        // TranslationServiceList_SqlDS can be built after the list within the same cell. Renaming
        // either ID breaks the binding.
        @__ctrl.DataSourceID = "TranslationServiceList_SqlDS";
        // Name and ID must match the column names the SelectCommand returns: the concatenated
        // alias Name and tsa.[ID].
        @__ctrl.DataTextField = "Name";
        @__ctrl.DataValueField = "ID";
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1088,
                    195,
                    false});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control13() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1283,
                    14,
                    true});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlTranslationService() {
        global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
        if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
        }
        else {
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
        }
        this.urlTranslationService = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "urlTranslationService";
        // The association is made by ID string, so it must stay equal to the ID set in
        // __BuildControlddlTranslationService.
        @__ctrl.AssociatedDropDownList = "ddlTranslationService";
        // Marks the link as pointing at TranslationService records.
        @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.TranslationService;
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1297,
                    159,
                    false});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control14() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1456,
                    14,
                    true});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlTranslationServiceList_SqlDS() {
        global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
        if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
        }
        else {
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
        }
        this.TranslationServiceList_SqlDS = @__ctrl;
        @__ctrl.ID = "TranslationServiceList_SqlDS";
        // Returns one row per translation service address whose Address is not NULL. For a service
        // named Alpha with address A1, the option reads "Alpha (A1)" and its value is that address
        // row's ID, so a service with two addresses appears twice. Under SQL Server's default null
        // handling, a NULL Name makes the whole + concatenation NULL. This class does not replace
        // the {0} token; the Selecting handler subscribed below is the only hook attached to this
        // source here.
        @__ctrl.SelectCommand = "\r\n                    SELECT tsa.[ID] , ([Name] + \' (\' + tsa.[Address]" +
            " + \')\') AS Name\r\n                    FROM [TranslationService] ts\r\n           " +
            "             JOIN [TranslationServiceAddress] tsa ON tsa.[TranslationServiceID]=ts." +
            "[ID]\r\n                    WHERE tsa.[Address] IS NOT NULL {0}\r\n                    " +
            "ORDER BY [Name]";
        // Removing the handler before adding it keeps exactly one subscription even if this method
        // runs twice on the same instance. Removing a handler that is not attached does nothing.
        @__ctrl.Selecting -= this.TranslationServiceList_SqlDS_Selecting;
        @__ctrl.Selecting += this.TranslationServiceList_SqlDS_Selecting;
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1470,
                    496,
                    false});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control15() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1966,
                    10,
                    true});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control12());
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlddlTranslationService());
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control13());
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlurlTranslationService());
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control14());
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlTranslationServiceList_SqlDS());
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control15());
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1070,
                    911,
                    false});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control9(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        @__ctrl.Add(this.__BuildControl__control10());
        @__ctrl.Add(this.__BuildControl__control11());
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrTranslationService() {
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
        }
        else {
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
        }
        this.trTranslationService = @__ctrl;
        @__ctrl.ID = "trTranslationService";
        this.__BuildControl__control9(@__ctrl.Cells);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    892,
                    1100,
                    false});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control16() {
        global::System.Web.UI.LiteralControl @__ctrl;
        // Closes the table opened by __BuildControl__control2.
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n</table>");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1992,
                    10,
                    true});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControlTree(global::ASP.regions_regions534ndataentry_ascx @__ctrl) {
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control2());
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControllblSystemController());
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control3());
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlchkSystemController());
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control4());
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControllblClientNumber());
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control5());
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControltxtClientNumber());
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control6());
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControllblSiteNumber());
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control7());
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControltxtSiteNumber());
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control8());
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControltrTranslationService());
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control16());
    }
    
    /// <summary>
    /// Casts the request's profile to DefaultProfile. A profile of any other type makes this getter
    /// throw InvalidCastException.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Casts the current application object to global_asax. An application of any other type throws
    /// InvalidCastException on access.
    /// </summary>
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// A per-type flag shared by all instances. The constructor sets it on the first construction
    /// and it stays true for the rest of the app domain's life.
    /// </summary>
    private static bool @__initialized;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public regions_regions534ndataentry_ascx() {
        // This virtual path locates the control's local resources, which the
        // GetLocalResourceObject calls in the label builders read.
        this.AppRelativeVirtualPath = "~/Regions/Regions534NDataEntry.ascx";
        if ((global::ASP.regions_regions534ndataentry_ascx.@__initialized == false)) {
            global::ASP.regions_regions534ndataentry_ascx.@__initialized = true;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void FrameworkInitialize() {
        // Base initialisation runs first and the tree is built next, so the child controls and
        // their fields exist before the Init and Load handlers run.
        base.FrameworkInitialize();
        this.__BuildControlTree(this);
    }
    /// <summary>
    /// Resolved once, when the type is initialised, so the helper lookup is not repeated per
    /// instance. When the helper is unavailable it stays null and every trace call becomes a no-op.
    /// </summary>
    private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
}
