/*
 * Builds the user control at ~/Devices/NetworkDataEntry.ascx as a fixed tree of server controls
 * and static markup that make up one network settings form. The form has a media selector row, a
 * fieldset of payload code, TTL and DSCP inputs, three check-box rows, an Ethernet row and two
 * VLAN rows backed by SQL data sources, and time zone and locale lists. FrameworkInitialize calls
 * the tree builder, which calls one builder per row or fieldset; those call cell builders, which
 * call leaf builders, and each appends children in markup order. Every leaf builder stores its
 * instance in an inherited field for the code-behind. Each builder then reports its control to an
 * optional trace helper, which is resolved once by reflection and skipped when absent.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Velrarix.CMS.Web.Controls;
    
    
    /// <summary>
    /// Derives from the NetworkDataEntry code-behind, so the fields filled by the builders below
    /// are inherited members that the code-behind reads. None of them is set in the constructor;
    /// they all get values during FrameworkInitialize.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_networkdataentry_ascx : Velrarix.CMS.Web.Devices.NetworkDataEntry {
        
        /// <summary>
        /// Static flag shared by every instance in the application domain. The first construction
        /// sets it to true, and later constructions see true and skip the guarded block.
        /// </summary>
        private static bool @__initialized;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_networkdataentry_ascx() {
            // Assigned before anything else so the control knows its app-relative location. Local
            // resource lookups such as GetLocalResourceObject("MediaSbRtpText") resolve against
            // this path, so a different path would select a different local resource file for
            // every label text below.
            this.AppRelativeVirtualPath = "~/Devices/NetworkDataEntry.ascx";
            // Only the first construction in the domain enters this block, and the block does
            // nothing except set the flag.
            if ((devices_networkdataentry_ascx.@__initialized == false)) {
                devices_networkdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the current request's profile. The cast throws InvalidCastException when
        /// the configured profile object is not a DefaultProfile. Each read repeats the cast on
        /// Context.Profile; nothing is cached.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the application object handling the request. The cast throws
        /// InvalidCastException when Context.ApplicationInstance is not a global_asax. Like
        /// Profile, it is evaluated on every read.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Supplies the opening markup: two line breaks and a table tag. Every server row built
        /// below renders inside this table until the literal from __BuildControl__control117 closes
        /// it, so the two literals must stay paired.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    ");
            // Hands the new literal and fixed arguments to the trace helper. Nothing comes back,
            // so the call cannot change the literal or what it renders.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        360,
                        17,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a static helper method by name on an optional tracing type named by an
        /// assembly-qualified string. Type.GetType is called with throwOnError false, so a missing
        /// assembly or type yields null instead of an exception, and the method then returns null.
        /// GetMethod also returns null when no public method has that name, and throws
        /// AmbiguousMatchException when several public overloads share it.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helpersType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // The null check keeps the no-helper case silent; without it, a missing tracing
            // assembly would make type initialization fail and the control unusable.
            if ((helpersType != null)) {
                return helpersType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards one argument array to the resolved helper as a static call, which is why the
        /// target is null. When the helper was not found, the call does nothing, so every builder
        /// can call it unconditionally. When the helper was found, the array has to match its
        /// parameter list, or Invoke throws.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((devices_networkdataentry_ascx.__PageInspector_SetTraceDataMethod != null)) {
                devices_networkdataentry_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Resolved once, during type initialization, and shared by all instances. A null result
        /// disables tracing for the life of the application domain, and nothing resolves it again.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = devices_networkdataentry_ascx.__PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Indentation text that comes before the media caption in the left cell of trSbRtpMedia.
        /// It is the first child of that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        429,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption label for the first media row. Like every leaf builder, it asks
        /// HttpRuntime.WebObjectActivator for the instance when an activator is installed, so a
        /// service provider can supply or inject it, and otherwise constructs it directly. The
        /// provider has to return a Label, because the cast and the assignments that follow assume
        /// a non-null instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblSbRtpMedia() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // Publishes the instance through the inherited field before configuring it, so the
            // code-behind works with the same object that goes into the tree.
            this.lblSbRtpMedia = @__ctrl;
            // Applies the page's style sheet theme skin before the explicit assignments, so the ID
            // and Text set below override any value the default Label skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSbRtpMedia";
            // The text is read from the local resource key MediaSbRtpText. Convert.ToString with
            // the current culture turns a null resource value into an empty string, so the label
            // then shows nothing instead of throwing.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("MediaSbRtpText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        443,
                        88,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Line break and indentation that close the left cell of trSbRtpMedia after its label. The
        /// cell's children are text, label and text, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        531,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left cell of trSbRtpMedia. Children go in through
        /// IParserAccessor.AddParsedSubObject, the same entry point markup parsing uses, so they
        /// land in the cell's Controls collection in call order and render in that order. The cell
        /// is created directly with the td tag rather than through the activator, and gets no ID
        /// and no field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblSbRtpMedia();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The cell is reported to the trace helper only after its children are attached, so
            // the helper sees the finished cell.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        425,
                        121,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the media drop-down in the right cell of trSbRtpMedia.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        560,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the drop-down for the first media record type. Its items come from the control
        /// named MediaSbRtpList_SqlDS: each row's Name column becomes the item text and its ID
        /// column the item value. Both field names must match the column names in that source's
        /// SELECT, or binding fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlMediaSbRtp() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlMediaSbRtp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMediaSbRtp";
            // 220 pixels is the width every drop-down in this control uses, so the rows line up.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            // Changing the selection posts the form back at once, so the server sees the new value
            // without a separate submit.
            @__ctrl.AutoPostBack = true;
            // The data source is looked up by this ID string when the list binds, not at this
            // point. It is added to the same cell only after the link, which works because the
            // lookup runs after the whole tree exists.
            @__ctrl.DataSourceID = "MediaSbRtpList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        574,
                        193,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the media drop-down and its link in the right cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        767,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the link that belongs to ddlMediaSbRtp. The pairing uses the drop-down's ID as a
        /// string, so that string must stay equal to the ID set in __BuildControlddlMediaSbRtp.
        /// NavigationTargetRecordType marks the link with the MediaSbRTP record type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlMediaSbRtp() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlMediaSbRtp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlMediaSbRtp";
            // Plain string reference; renaming the drop-down without updating this value would
            // leave the link paired with no control.
            @__ctrl.AssociatedDropDownList = "ddlMediaSbRtp";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.MediaSbRTP;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        781,
                        135,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the link and the data source control in the right cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        916,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the data source that feeds ddlMediaSbRtp. The query returns ID and Name for
        /// every MediaSbRTP row, ordered by Name, so the list is alphabetical with ID as each
        /// item's value. It takes no parameters and is not skinned, unlike the visible controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlMediaSbRtpList_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.MediaSbRtpList_SqlDS = @__ctrl;
            @__ctrl.ID = "MediaSbRtpList_SqlDS";
            // No WHERE clause, so an empty table gives an empty drop-down and every row present is
            // listed.
            @__ctrl.SelectCommand = "SELECT [ID] , [Name] FROM [MediaSbRTP] ORDER BY [Name]";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        930,
                        143,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Two trailing spaces and a line break that close the right cell of trSbRtpMedia.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("  \r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1073,
                        12,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right cell of trSbRtpMedia with seven children in this order: text,
        /// drop-down, text, link, text, data source, text. The drop-down comes before the data
        /// source it names, which is fine because DataSourceID is resolved only when the list
        /// binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlMediaSbRtp();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl4;
            @__ctrl4 = this.__BuildControlurlMediaSbRtp();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl5);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl6;
            @__ctrl6 = this.__BuildControlMediaSbRtpList_SqlDS();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl7);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        556,
                        534,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's cell collection with the caption cell and then the input cell.
        /// HtmlTableCellCollection.Add appends, so this order is the left-to-right column order in
        /// the rendered row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the first server-side row of the outer table. Unlike its cells, the row goes
        /// through the activator and gets an ID and an inherited field, so the code-behind can
        /// reach the whole row as one control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrSbRtpMedia() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trSbRtpMedia = @__ctrl;
            @__ctrl.ID = "trSbRtpMedia";
            // Cells are added after the ID is set, through the row's Cells collection rather than
            // AddParsedSubObject, because an HtmlTableRow holds its cells in that collection.
            this.@__BuildControl__control3(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        377,
                        724,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Markup for a plain HTML row whose single cell spans two columns. The fieldset goes into
        /// this cell, and __BuildControl__control24 closes the cell and the row, so these two
        /// literals must stay balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td colspan=\"2\">\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1101,
                        50,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Opens the fieldset's inner table, its first row and the first cell, where the payload
        /// code caption goes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1255,
                        111,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the payload code input. Its text comes from the local resource key
        /// RTPPayloadCodeText, and a null value becomes an empty string through Convert.ToString.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblRTPPayloadCode() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblRTPPayloadCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRTPPayloadCode";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("RTPPayloadCodeText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1366,
                        96,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the payload code caption cell and opens the cell that holds the input and its two
        /// validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1462,
                        91,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the numeric entry for the payload code. It is not skinned; instead
        /// InitializeAsUserControl is called with the page, which sets the control up against this
        /// page so its own content is initialized before the ID and length are assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSNumericTextBox @__BuildControltxtRtpPayloadCode() {
            CMSNumericTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSNumericTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSNumericTextBox))));
            }
            else {
                @__ctrl = new CMSNumericTextBox();
            }
            this.txtRtpPayloadCode = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtRtpPayloadCode";
            // The cap of three characters is stored on the control; the numeric check itself is
            // done separately by valRangeRtpPayloadCode.
            @__ctrl.MaxLength = 3;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1553,
                        83,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the payload code input and its required-field validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1636,
                        30,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the validator that fails when the payload code input is left empty.
        /// ControlToValidate is an ID string resolved when validation runs, within the same naming
        /// container, so it must match the ID set in __BuildControltxtRtpPayloadCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredRtpPayloadCode() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valRequiredRtpPayloadCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredRtpPayloadCode";
            @__ctrl.ControlToValidate = "txtRtpPayloadCode";
            // The message comes from the global resource class Error, key NoRTPPayloadCode, and is
            // formatted with the current culture.
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoRTPPayloadCode"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1666,
                        170,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the required validator and the range validator of the payload code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1836,
                        30,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the range check on the same input. Only the type and the target are set in this
        /// method; the bounds and the message are not assigned here. A RangeValidator passes an
        /// empty input, which is why it is paired with the required validator above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RangeValidator @__BuildControlvalRangeRtpPayloadCode() {
            System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RangeValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            }
            this.valRangeRtpPayloadCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRangeRtpPayloadCode";
            // Integer type makes comparisons numeric. For example, 96 compares as less than 127,
            // whereas a String comparison would put "96" after "127".
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ControlToValidate = "txtRtpPayloadCode";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1866,
                        118,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the payload code cell and row and opens the TTL row's caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1984,
                        144,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the TTL input, read from local resource key SbRTPTTLText. The key differs in
        /// wording from the field name, so renaming one does not rename the other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTtl() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblTtl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTtl";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SbRTPTTLText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2128,
                        79,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the TTL caption cell and opens its input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2207,
                        91,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the TTL entry and initializes it against the page like the payload code input.
        /// It gets only an ID: no skin, no validators and no length settings are attached here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TtlValue @__BuildControltxtTtl() {
            TtlValue @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((TtlValue)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(TtlValue))));
            }
            else {
                @__ctrl = new TtlValue();
            }
            this.txtTtl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtTtl";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2298,
                        50,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the TTL row and opens the DSCP row's caption cell. The text matches
        /// __BuildControl__control17 but must be a separate instance, because a control can belong
        /// to only one parent's Controls collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2348,
                        144,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the media DSCP input, read from local resource key SbRTPDSCPValueText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDscpValue() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblDscpValue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDscpValue";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SbRTPDSCPValueText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2492,
                        91,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the DSCP caption cell and opens its input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2583,
                        91,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first DscpValue input. The same type is used again for txtRtcpDscp, so the
        /// two differ only by ID and field, and that is how the code-behind tells them apart.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DscpValue @__BuildControltxtDscp() {
            DscpValue @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((DscpValue)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(DscpValue))));
            }
            else {
                @__ctrl = new DscpValue();
            }
            this.txtDscp = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtDscp";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2674,
                        52,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the DSCP row and opens a row styled display: none. The RTCP DSCP caption and
        /// input placed in it still exist on the server and are still rendered, and browsers still
        /// submit form inputs hidden this way. Only their on-screen visibility is suppressed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr style=\"display: none;\">\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2726,
                        167,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the hidden RTCP DSCP row, read from local resource key SbRTCPDSCPValueText.
        /// The resource is read even though the row is not displayed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblRtcpDscp() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblRtcpDscp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRtcpDscp";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SbRTCPDSCPValueText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2893,
                        91,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the hidden row's caption cell and opens its input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2984,
                        91,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the second DscpValue input, inside the hidden row. It is initialized against the
        /// page and stored in its field exactly like txtDscp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DscpValue @__BuildControltxtRtcpDscp() {
            DscpValue @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((DscpValue)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(DscpValue))));
            }
            else {
                @__ctrl = new DscpValue();
            }
            this.txtRtcpDscp = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtRtcpDscp";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3075,
                        56,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the hidden row and then the fieldset's inner table; the trailing spaces before
        /// the row's end tag are part of the text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>       \r\n                </table>\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3131,
                        105,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the fieldset that groups the payload code, TTL and two DSCP settings. It is
        /// constructed directly with its tag name instead of through the activator, and it is not
        /// skinned. Its 21 children are 11 markup literals and 10 controls, appended in markup
        /// order, and together they form a four-row inner table whose last row is hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControlfsSbRTPSettings() {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            this.fsSbRTPSettings = @__ctrl;
            @__ctrl.ID = "fsSbRTPSettings";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblRTPPayloadCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl3);
            CMSNumericTextBox @__ctrl4;
            @__ctrl4 = this.__BuildControltxtRtpPayloadCode();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6;
            @__ctrl6 = this.__BuildControlvalRequiredRtpPayloadCode();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.RangeValidator @__ctrl8;
            @__ctrl8 = this.__BuildControlvalRangeRtpPayloadCode();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.__BuildControllblTtl();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl11);
            TtlValue @__ctrl12;
            @__ctrl12 = this.__BuildControltxtTtl();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.__BuildControllblDscpValue();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl15);
            DscpValue @__ctrl16;
            @__ctrl16 = this.__BuildControltxtDscp();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.__BuildControllblRtcpDscp();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl19);
            DscpValue @__ctrl20;
            @__ctrl20 = this.__BuildControltxtRtcpDscp();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl21);
            // Fieldset text is read from local resource key SbRTpSettingsText, after all children
            // are attached, and is formatted with the current culture.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SbRTpSettingsText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1151,
                        2110,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the two-column spanning cell and its row after the fieldset, balancing
        /// __BuildControl__control12.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3261,
                        32,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the second media caption in the left cell of trMediaSipRtp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3345,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the second media drop-down, read from local resource key MediaSipRtpText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMediaSipRtp() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblMediaSipRtp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMediaSipRtp";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("MediaSipRtpText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3359,
                        90,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the left cell of trMediaSipRtp after its caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3449,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of trMediaSipRtp, holding text, label and text in that order. Like every cell
        /// here, it is created directly and gets no ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblMediaSipRtp();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3341,
                        123,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the second media drop-down in its input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3478,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Drop-down for the second media record type, bound to MediaSipRtpList_SqlDS with Name
        /// shown and ID as the item value. Like the first media list, it posts back on every change
        /// and is 220 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlMediaSipRtp() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlMediaSipRtp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMediaSipRtp";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "MediaSipRtpList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3492,
                        196,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the second media drop-down and its link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3688,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Link paired with ddlMediaSipRtp by ID string and marked with the MediaRTPSIP record
        /// type. The pairing string must stay equal to that drop-down's ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlMediaSipRtp() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlMediaSipRtp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlMediaSipRtp";
            @__ctrl.AssociatedDropDownList = "ddlMediaSipRtp";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.MediaRTPSIP;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3702,
                        138,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the second media link and its data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3840,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Data source for ddlMediaSipRtp. It returns the ID and Name of every MediaRTPSIP row,
        /// ordered by Name, and takes no parameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlMediaSipRtpList_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.MediaSipRtpList_SqlDS = @__ctrl;
            @__ctrl.ID = "MediaSipRtpList_SqlDS";
            @__ctrl.SelectCommand = "SELECT [ID] , [Name] FROM [MediaRTPSIP] ORDER BY [Name]";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3854,
                        145,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Trailing spaces and a line break that close the right cell of trMediaSipRtp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("  \r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3999,
                        12,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of trMediaSipRtp, with the same seven-child layout as the first media row:
        /// text, drop-down, text, link, text, data source, text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlMediaSipRtp();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl4;
            @__ctrl4 = this.__BuildControlurlMediaSipRtp();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl5);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl6;
            @__ctrl6 = this.__BuildControlMediaSipRtpList_SqlDS();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl7);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3474,
                        542,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the input cell of trMediaSipRtp, in column order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control26();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control29();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the second media row through the activator, giving it an ID and a field so the
        /// code-behind can address the row as one control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrMediaSipRtp() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trMediaSipRtp = @__ctrl;
            @__ctrl.ID = "trMediaSipRtp";
            this.@__BuildControl__control25(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3293,
                        734,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Line break and indentation between trMediaSipRtp and trAutoNegotiate in the outer table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4027,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the auto-negotiate caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4087,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the auto-negotiate check box, read from local resource key
        /// AutoNegotiateText. It has no AssociatedControlID, so it renders as plain text rather
        /// than an HTML label bound to the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblAutoNegotiate() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblAutoNegotiate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAutoNegotiate";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("AutoNegotiateText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4101,
                        94,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the auto-negotiate caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4195,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of trAutoNegotiate, holding the caption between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblAutoNegotiate();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4083,
                        127,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the auto-negotiate check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4224,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the auto-negotiate check box. Only the skin and ID are applied, so it has no
        /// caption text of its own; the visible caption is the separate lblAutoNegotiate in the
        /// left cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkAutoNegotiate() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkAutoNegotiate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAutoNegotiate";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4238,
                        63,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the auto-negotiate input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4301,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of trAutoNegotiate, holding the check box between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControlchkAutoNegotiate();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4220,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the check box cell of trAutoNegotiate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control36();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control39();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the auto-negotiate row with an ID and a field, so the row can be reached as a
        /// unit apart from its check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAutoNegotiate() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trAutoNegotiate = @__ctrl;
            @__ctrl.ID = "trAutoNegotiate";
            this.@__BuildControl__control35(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4033,
                        294,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between trAutoNegotiate and trLimitTraffic.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4327,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the traffic-limit caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4386,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the traffic-limit check box. The resource key is LimitServerTrafficText,
        /// worded differently from the control's ID, and a null value gives an empty caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblLimitTraffic() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblLimitTraffic = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLimitTraffic";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("LimitServerTrafficText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4400,
                        98,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the traffic-limit caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4498,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of trLimitTraffic: text, caption, text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control44() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblLimitTraffic();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4382,
                        131,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the traffic-limit check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4527,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the traffic-limit check box with the default skin and an ID. Its checked state
        /// is read back by ID or through the inherited field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkLimitTraffic() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkLimitTraffic = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkLimitTraffic";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4541,
                        62,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the traffic-limit input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4603,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of trLimitTraffic, holding only the check box and its surrounding whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control47() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControlchkLimitTraffic();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4523,
                        95,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the check box cell of trLimitTraffic.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control44();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control47();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the traffic-limit row through the activator, with an ID and a field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrLimitTraffic() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trLimitTraffic = @__ctrl;
            @__ctrl.ID = "trLimitTraffic";
            this.@__BuildControl__control43(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4333,
                        296,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between trLimitTraffic and trIGMP.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4629,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the IGMP caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4680,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the IGMP check box, read from local resource key IGMPText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblIGMP() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblIGMP = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblIGMP";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("IGMPText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4694,
                        76,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the IGMP caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4770,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of trIGMP: text, caption, text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control52() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblIGMP();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4676,
                        109,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the IGMP check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4799,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the IGMP check box with the default skin and an ID. Like the other two check
        /// boxes, it sets nothing else.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkIGMP() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkIGMP = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIGMP";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4813,
                        54,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the IGMP input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4867,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of trIGMP, holding the check box between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control55() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControlchkIGMP();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4795,
                        87,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the check box cell of trIGMP.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control51(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control52();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control55();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the IGMP row with an ID and a field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrIGMP() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trIGMP = @__ctrl;
            @__ctrl.ID = "trIGMP";
            this.@__BuildControl__control51(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4635,
                        258,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between trIGMP and trEthernet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4893,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the Ethernet caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4948,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the Ethernet row, read from local resource key EthernetText. This single
        /// caption covers both Ethernet drop-downs in the right cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblEthernet() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblEthernet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEthernet";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("EthernetText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4962,
                        84,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the Ethernet caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5046,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of trEthernet: text, caption, text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control60() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblEthernet();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4944,
                        117,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the first Ethernet drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5075,
                        14,
                        true});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlTurretEthernet() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlTurretEthernet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlTurretEthernet";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            // Posts back on every change, as the media and VLAN drop-downs do.
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "EthernetList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5089,
                        198,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the first Ethernet drop-down and its link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5287,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Link paired with ddlTurretEthernet by ID string and marked with the TurretEthernet
        /// record type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlTurretEthernet() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlTurretEthernet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlTurretEthernet";
            @__ctrl.AssociatedDropDownList = "ddlTurretEthernet";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.TurretEthernet;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5301,
                        147,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the first Ethernet link and the second drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5448,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Second drop-down on EthernetList_SqlDS, with the same width, postback and field bindings
        /// as ddlTurretEthernet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlIntercomEthernet() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlIntercomEthernet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlIntercomEthernet";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "EthernetList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5462,
                        200,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the second Ethernet drop-down and its link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5662,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Link paired with ddlIntercomEthernet by ID string and marked with the IntercomEthernet
        /// record type. This pair uses a different record type from the first pair, even though
        /// both lists show the same rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlIntercomEthernet() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlIntercomEthernet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlIntercomEthernet";
            @__ctrl.AssociatedDropDownList = "ddlIntercomEthernet";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.IntercomEthernet;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5676,
                        153,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the second Ethernet link and the shared data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5829,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the single select parameter for the Ethernet query. It is a plain Parameter with
        /// no bound source, so when evaluated it yields its DefaultValue unless its value is
        /// changed elsewhere. It is not created through the activator and is not traced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control70() {
            System.Web.UI.WebControls.Parameter parameter1 = new System.Web.UI.WebControls.Parameter();
            parameter1.Name = "Type";
            // Int32 type makes the string default convert to the integer -1 when the parameter is
            // evaluated. A non-numeric default would fail at that conversion.
            parameter1.Type = System.TypeCode.Int32;
            // With no other value supplied, the query below runs with @Type = -1 and returns only
            // rows whose Type column equals -1.
            parameter1.DefaultValue = "-1";
            return parameter1;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control69(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.__BuildControl__control70();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlEthernetList_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.EthernetList_SqlDS = @__ctrl;
            @__ctrl.ID = "EthernetList_SqlDS";
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [Ethernet] WHERE [Type]=@Type ORDER BY [Name]";
            // Parameters are attached after the command text is set. They are evaluated only when
            // a select runs, so the value they carry is read at binding time, not here.
            this.@__BuildControl__control69(@__ctrl.SelectParameters);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5843,
                        354,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Trailing spaces and a line break that close the right cell of trEthernet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("  \r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6197,
                        12,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of trEthernet, with eleven children: two drop-down and link pairs and the one
        /// shared data source, each separated by whitespace text. Both drop-downs come before the
        /// source they name, which works because the lookup happens at binding time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control63() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlTurretEthernet();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl4;
            @__ctrl4 = this.__BuildControlurlTurretEthernet();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl5);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl6;
            @__ctrl6 = this.__BuildControlddlIntercomEthernet();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl7);
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl8;
            @__ctrl8 = this.__BuildControlurlIntercomEthernet();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl9);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl10;
            @__ctrl10 = this.__BuildControlEthernetList_SqlDS();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl11);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5071,
                        1143,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the two-pair input cell of trEthernet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control59(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control60();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control63();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the Ethernet row with an ID and a field, so both Ethernet selectors can be shown
        /// or hidden together through the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrEthernet() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trEthernet = @__ctrl;
            @__ctrl.ID = "trEthernet";
            this.@__BuildControl__control59(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4899,
                        1326,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between trEthernet and trEnableVLAN; the two leading spaces are part of the
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("  \r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6225,
                        8,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the VLAN-enable caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6284,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the VLAN-enable check box, read from local resource key EnableVLANText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblEnableVLAN() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblEnableVLAN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEnableVLAN";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("EnableVLANText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6298,
                        88,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the VLAN-enable caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6386,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of trEnableVLAN: text, caption, text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control74() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblEnableVLAN();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6280,
                        121,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the VLAN-enable check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control78() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6415,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the VLAN-enable check box with the default skin and an ID. It is not linked to
        /// the VLAN rows below in any way; any coupling between them has to be made by the
        /// code-behind through the fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkEnableVLAN() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkEnableVLAN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkEnableVLAN";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6429,
                        84,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the VLAN-enable input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6513,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of trEnableVLAN, holding the check box between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control77() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control78();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControlchkEnableVLAN();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6411,
                        117,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the check box cell of trEnableVLAN.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control73(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control74();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control77();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the VLAN-enable row with an ID and a field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrEnableVLAN() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trEnableVLAN = @__ctrl;
            @__ctrl.ID = "trEnableVLAN";
            this.@__BuildControl__control73(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6233,
                        306,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between trEnableVLAN and trPrimaryVLAN.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6539,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the primary VLAN caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6597,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the primary VLAN selector, read from local resource key PrimaryVLANText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPrimaryVLAN() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPrimaryVLAN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrimaryVLAN";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("PrimaryVLANText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6611,
                        90,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the primary VLAN caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6701,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of trPrimaryVLAN: text, caption, text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control82() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblPrimaryVLAN();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6593,
                        123,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the primary VLAN drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control86() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6730,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the primary VLAN drop-down, bound to VLANListSqlDataSource with Name shown and
        /// ID as the item value. Unlike the media and Ethernet lists, it enables the control's
        /// no-selection item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlPrimaryVLAN() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlPrimaryVLAN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPrimaryVLAN";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            // Turns on the control's no-selection entry. reqValPrimaryVLAN treats a selected value
            // equal to the Default_NoSelectionValue resource as empty, so the two settings are
            // meant to be used together.
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "VLANListSqlDataSource";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6744,
                        223,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the primary VLAN drop-down and its validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6967,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the validator that requires a primary VLAN choice. It targets ddlPrimaryVLAN by
        /// ID string, and its message comes from the global resource class Error, key
        /// PrimaryVLANRequired.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlreqValPrimaryVLAN() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.reqValPrimaryVLAN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "reqValPrimaryVLAN";
            @__ctrl.ControlToValidate = "ddlPrimaryVLAN";
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "PrimaryVLANRequired"), System.Globalization.CultureInfo.CurrentCulture);
            // A RequiredFieldValidator fails when the trimmed value equals InitialValue, so
            // choosing an entry whose value equals the global resource
            // iManager/Default_NoSelectionValue counts as no choice. If that resource is missing,
            // InitialValue becomes an empty string and only an empty value fails.
            @__ctrl.InitialValue = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6981,
                        265,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Five spaces, a line break and indentation between the validator and the primary VLAN
        /// link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("     \r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7246,
                        19,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Link paired with ddlPrimaryVLAN by ID string and marked with the VLAN record type, the
        /// same type the auxiliary VLAN link uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlPrimaryVLAN() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlPrimaryVLAN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlPrimaryVLAN";
            @__ctrl.AssociatedDropDownList = "ddlPrimaryVLAN";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.VLAN;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7265,
                        131,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the primary VLAN link and the VLAN data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7396,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the VLAN data source used by both VLAN drop-downs. It lives in this row's cell,
        /// and it returns every VLAN row ordered by Name with no parameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlVLANListSqlDataSource() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.VLANListSqlDataSource = @__ctrl;
            @__ctrl.ID = "VLANListSqlDataSource";
            // The columns come back as Name, ID; their order does not matter, because the
            // drop-downs bind by column name.
            @__ctrl.SelectCommand = "SELECT [Name], [ID] FROM [VLAN] ORDER BY [Name]";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7410,
                        137,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// A space, a line break and indentation that close the right cell of trPrimaryVLAN.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(" \r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7547,
                        11,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of trPrimaryVLAN, with nine children: text, drop-down, text, validator, text,
        /// link, text, data source, text. The validator follows the drop-down it checks, and the
        /// shared VLAN source comes last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control85() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlPrimaryVLAN();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.__BuildControlreqValPrimaryVLAN();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl5);
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl6;
            @__ctrl6 = this.__BuildControlurlPrimaryVLAN();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl7);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl8;
            @__ctrl8 = this.__BuildControlVLANListSqlDataSource();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control90();
            @__parser.AddParsedSubObject(@__ctrl9);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6726,
                        837,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the input cell of trPrimaryVLAN.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control81(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control82();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control85();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the primary VLAN row with an ID and a field. Because this row's cell holds
        /// VLANListSqlDataSource, the auxiliary VLAN list also depends on controls inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrPrimaryVLAN() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trPrimaryVLAN = @__ctrl;
            @__ctrl.ID = "trPrimaryVLAN";
            this.@__BuildControl__control81(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6545,
                        1029,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between trPrimaryVLAN and trAuxiliaryVLAN.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control91() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7574,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the auxiliary VLAN caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control94() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7634,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the auxiliary VLAN selector, read from local resource key AuxiliaryVLANText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblAuxiliaryVLAN() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblAuxiliaryVLAN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAuxiliaryVLAN";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("AuxiliaryVLANText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7648,
                        94,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the auxiliary VLAN caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control95() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7742,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of trAuxiliaryVLAN: text, caption, text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control93() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control94();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblAuxiliaryVLAN();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control95();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7630,
                        127,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the auxiliary VLAN drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7771,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the auxiliary VLAN drop-down, configured like ddlPrimaryVLAN and bound to the
        /// same VLANListSqlDataSource, so both lists show the same VLAN rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlAuxiliaryVLAN() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlAuxiliaryVLAN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAuxiliaryVLAN";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.AutoPostBack = true;
            // The named source sits in trPrimaryVLAN's cell, not in this row. It is still found
            // because table rows and cells are not naming containers, so the lookup by ID covers
            // this whole user control.
            @__ctrl.DataSourceID = "VLANListSqlDataSource";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7785,
                        226,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the auxiliary VLAN drop-down and its validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control98() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8011,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the validator that requires an auxiliary VLAN choice. Its message comes from the
        /// global resource class Error, key AuxiliaryVLANRequired.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlreqValAuxiliaryVLAN() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.reqValAuxiliaryVLAN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "reqValAuxiliaryVLAN";
            @__ctrl.ControlToValidate = "ddlAuxiliaryVLAN";
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "AuxiliaryVLANRequired"), System.Globalization.CultureInfo.CurrentCulture);
            // Same no-selection rule as the primary validator: a selected value equal to
            // iManager/Default_NoSelectionValue fails validation.
            @__ctrl.InitialValue = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8025,
                        271,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the auxiliary validator and its link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control99() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8296,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Link paired with ddlAuxiliaryVLAN by ID string and marked with the VLAN record type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlAuxiliaryVLAN() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlAuxiliaryVLAN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlAuxiliaryVLAN";
            @__ctrl.AssociatedDropDownList = "ddlAuxiliaryVLAN";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.VLAN;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8310,
                        135,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the auxiliary VLAN input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control100() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8445,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of trAuxiliaryVLAN, with seven children: text, drop-down, text, validator,
        /// text, link, text. It holds no data source of its own, because the list uses the one in
        /// the primary row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control96() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control97();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlAuxiliaryVLAN();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control98();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.__BuildControlreqValAuxiliaryVLAN();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control99();
            @__parser.AddParsedSubObject(@__ctrl5);
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl6;
            @__ctrl6 = this.__BuildControlurlAuxiliaryVLAN();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control100();
            @__parser.AddParsedSubObject(@__ctrl7);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7767,
                        693,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the input cell of trAuxiliaryVLAN.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control92(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control93();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control96();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the auxiliary VLAN row with an ID and a field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAuxiliaryVLAN() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trAuxiliaryVLAN = @__ctrl;
            @__ctrl.ID = "trAuxiliaryVLAN";
            this.@__BuildControl__control92(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7580,
                        891,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between trAuxiliaryVLAN and trNtpTimezone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control101() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8471,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the time zone caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control104() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8529,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the time zone list, read from local resource key NtpTimezoneText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblNtpTimezone() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblNtpTimezone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNtpTimezone";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("NtpTimezoneText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8543,
                        90,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the time zone caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8633,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of trNtpTimezone: text, caption, text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control103() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control104();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblNtpTimezone();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control105();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8525,
                        123,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the time zone drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8662,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the time zone drop-down with only a skin, ID and width. No data source, items or
        /// postback are set, so this builder leaves its list empty and it does not post back on
        /// change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlNtpTimezone() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlNtpTimezone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlNtpTimezone";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8676,
                        79,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the time zone input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control108() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8755,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of trNtpTimezone, holding only the drop-down between two whitespace literals,
        /// with no link or validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control106() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control107();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlNtpTimezone();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control108();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8658,
                        112,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the input cell of trNtpTimezone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control102(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control103();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control106();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the time zone row with an ID and a field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrNtpTimezone() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trNtpTimezone = @__ctrl;
            @__ctrl.ID = "trNtpTimezone";
            this.@__BuildControl__control102(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8477,
                        304,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between trNtpTimezone and trLocale.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8781,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the locale caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control112() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8834,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the locale list, read from local resource key LocaleText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblLocale() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblLocale = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLocale";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("LocaleText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8848,
                        80,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the locale caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control113() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8928,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of trLocale: text, caption, text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control111() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control112();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblLocale();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control113();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8830,
                        113,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the locale drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control115() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8957,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the locale drop-down. Like ddlNtpTimezone it gets only a skin, ID and width, so
        /// it starts with no items and no automatic postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlLocale() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlLocale = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlLocale";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8971,
                        102,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the locale input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control116() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9073,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of trLocale, holding only the drop-down between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control114() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control115();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlLocale();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control116();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8953,
                        135,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the input cell of trLocale.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control110(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control111();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control114();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the last server-side row, locale, with an ID and a field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrLocale() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trLocale = @__ctrl;
            @__ctrl.ID = "trLocale";
            this.@__BuildControl__control110(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8787,
                        312,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the outer table opened by __BuildControl__control2; the leading spaces are part
        /// of the text. It is the last child of the control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control117() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("        \r\n</table>");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9099,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends 25 children directly to this control: 13 markup literals, 11 server rows and the
        /// fieldset, in markup order. The literals carry the table's start and end tags and one
        /// plain spanning row, and the server rows render their own tr tags, so together they form
        /// one table of twelve visible rows. Because each child builder also assigns its inherited
        /// fields, every field is set once this method returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(devices_networkdataentry_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            // First server row, the media selector, placed right after the literal that opens the
            // table.
            @__ctrl2 = this.__BuildControltrSbRtpMedia();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl4;
            // The fieldset sits between the two literals that open and close the plain spanning
            // row, so it renders inside that row's single cell.
            @__ctrl4 = this.__BuildControlfsSbRTPSettings();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            @__ctrl6 = this.__BuildControltrMediaSipRtp();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8;
            @__ctrl8 = this.__BuildControltrAutoNegotiate();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl10;
            @__ctrl10 = this.__BuildControltrLimitTraffic();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl12;
            @__ctrl12 = this.__BuildControltrIGMP();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl14;
            // The Ethernet row brings its own data source with it; the two VLAN rows that follow
            // depend on the source inside trPrimaryVLAN.
            @__ctrl14 = this.__BuildControltrEthernet();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl16;
            @__ctrl16 = this.__BuildControltrEnableVLAN();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl18;
            @__ctrl18 = this.__BuildControltrPrimaryVLAN();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control91();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl20;
            @__ctrl20 = this.__BuildControltrAuxiliaryVLAN();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.__BuildControl__control101();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl22;
            @__ctrl22 = this.__BuildControltrNtpTimezone();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.__BuildControl__control109();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl24;
            @__ctrl24 = this.__BuildControltrLocale();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            // The closing literal must be added last so the table end tag follows every row.
            @__ctrl25 = this.__BuildControl__control117();
            @__parser.AddParsedSubObject(@__ctrl25);
        }
        
        /// <summary>
        /// Runs the base initialization first and then builds the whole tree into this control.
        /// Every inherited control field stays null until this point, so code-behind must not read
        /// them in its constructor. A second call would append a second copy of the tree and point
        /// the fields at the new instances.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
