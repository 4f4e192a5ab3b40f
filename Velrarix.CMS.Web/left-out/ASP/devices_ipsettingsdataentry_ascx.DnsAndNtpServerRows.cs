/*
 * Builds the server-side controls for several table rows of an IP settings entry form. These are a
 * backup DNS server row, a primary NTP server row, a backup NTP server row, and the first pieces
 * of a DHCP local-domain row. Each row builder hands its Cells collection to a helper, the helper
 * adds one cell per builder, and each cell builder calls one small builder per child control,
 * adding the children in markup order. Every named control is stored in a field of the class as
 * soon as it is created, so the rest of the class can reach it. Both NTP drop-downs bind to the
 * one NTPServerList_SqlDS data source, whose query filters out IPv6 addresses unless its
 * IPv6Enabled parameter is 1.
 */
namespace ASP {
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using System;
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using System.Globalization;
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using System.Security.Cryptography;
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using System.Security.Cryptography.X509Certificates;
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using System.Net.Security;
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using System.Linq.Expressions;
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using System.Data.SqlClient;
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using System.Xml.XPath;
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using System.Xml.Xsl;
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using iManager;
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using CMSBusiness;
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using Telerik.Web.UI;
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using Velrarix.CMS.Common;
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using Velrarix.CMS.Web.Controls;
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using Velrarix.CMS.Web.Utilities;
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    
    #line default
    #line hidden
    
    #line 1 "devices_ipsettingsdataentry_ascx.cs"
    using Velrarix.CMS.Web.Devices;
    
    #line default
    #line hidden
    
    
    /// <summary>
    ///IPSettingsDataEntry class.
    ///</summary>
    ///<remarks>
    ///Auto generated class.
    ///</remarks>
    public partial class devices_ipsettingsdataentry_ascx : global::Velrarix.CMS.Web.Devices.IPSettingsDataEntry {
        
        /// <summary>
        /// Builds the caption cell of the backup DNS row: a td holding the lblBackupDNSServer label
        /// between two literals. The cell gets no ID, so code reaches it only through the row's
        /// Cells collection. It sits at Cells[0] because __BuildControl__control133 adds it before
        /// the input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control134() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 92 "IPSettingsDataEntry.ascx"
            // The constructor argument is the tag name. "td" renders an ordinary data cell rather
            // than a header cell.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control135();
            // Children are added in markup order, so this literal is Controls[0], the label
            // Controls[1] and the trailing literal Controls[2].
            @__ctrl.Controls.Add(__ctrl1);
            
            #line 93 "IPSettingsDataEntry.ascx"
            
            global::System.Web.UI.WebControls.Label __ctrl2;
            
            #line default
            #line hidden
            __ctrl2 = this.__BuildControllblBackupDNSServer();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control136();
            @__ctrl.Controls.Add(__ctrl3);
            
            #line 95 "IPSettingsDataEntry.ascx"
            // The cell is passed to __PageInspector_SetTraceData only after all three children are
            // in place, so the call receives the finished cell.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 8529, 128, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Produces the leading whitespace (a line break and twelve spaces) of the backup DNS input
        /// cell. Because it is a real child control, it takes Controls[0] and pushes the drop-down
        /// to index 1 in __BuildControl__control137.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control138() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 98 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line 98 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 8671, 14, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the backup DNS drop-down, records it in ddlBackupDNSServer, then sets skin, ID,
        /// width, list options and binding. Items come from the data source with ID
        /// DNSServerList_SqlDS: the Name column becomes each item's text and the ID column its
        /// value. SelectedValue therefore holds a record ID, not the text the user sees.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlBackupDNSServer() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            
            #line 100 "IPSettingsDataEntry.ascx"
            // When a WebObjectActivator is registered with the runtime, the control is requested
            // from it so a dependency injection container can supply it; otherwise it is
            // constructed directly. The result is cast, so the activator must return a
            // CMSDropDownList or the cast throws InvalidCastException.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                
                #line 100 "IPSettingsDataEntry.ascx"
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
                
                #line default
                #line hidden
            }
            else {
                
                #line 100 "IPSettingsDataEntry.ascx"
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
                
                #line default
                #line hidden
            }
            
            #line 100 "IPSettingsDataEntry.ascx"
// The field is assigned before any property is set, so the field and the tree always share one
// instance. ApplyStyleSheetSkin runs before the ID, width and list settings, so values from a
// stylesheet theme skin are applied first and the explicit values set below take precedence over
// them.
this.ddlBackupDNSServer = @__ctrl;
            
            #line default
            #line hidden
            
            #line 100 "IPSettingsDataEntry.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 100 "IPSettingsDataEntry.ascx"
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "ddlBackupDNSServer";
            
            #line default
            #line hidden
            
            #line 101 "IPSettingsDataEntry.ascx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 102 "IPSettingsDataEntry.ascx"
            // With AutoPostBack set next, every change of selection submits the form at once
            // rather than waiting for a button. DataSourceID is resolved by string when the list
            // binds. If no data source control with that ID can be found from this control, data
            // binding throws instead of leaving the list empty.
            @__ctrl.EnableNoSelectionItem = true;
            
            #line default
            #line hidden
            
            #line 103 "IPSettingsDataEntry.ascx"
            ((global::System.Web.UI.WebControls.ListControl)(@__ctrl)).AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 104 "IPSettingsDataEntry.ascx"
            ((global::System.Web.UI.WebControls.BaseDataBoundControl)(@__ctrl)).DataSourceID = "DNSServerList_SqlDS";
            
            #line default
            #line hidden
            
            #line 106 "IPSettingsDataEntry.ascx"
            ((global::System.Web.UI.WebControls.ListControl)(@__ctrl)).DataTextField = "Name";
            
            #line default
            #line hidden
            
            #line 107 "IPSettingsDataEntry.ascx"
            ((global::System.Web.UI.WebControls.ListControl)(@__ctrl)).DataValueField = "ID";
            
            #line default
            #line hidden
            
            #line 110 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 8685, 225, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the drop-down and its link. It takes Controls[2] of the cell, which
        /// places the link at index 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control139() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 111 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line 111 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 8910, 14, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the CMSLink that sits beside the backup DNS drop-down and stores it in
        /// urlBackupDNSServer. Creation follows the same activator-or-new rule as the drop-down,
        /// and the skin is applied before the ID and link settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlBackupDNSServer() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            
            #line 112 "IPSettingsDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                
                #line 112 "IPSettingsDataEntry.ascx"
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
                
                #line default
                #line hidden
            }
            else {
                
                #line 112 "IPSettingsDataEntry.ascx"
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
                
                #line default
                #line hidden
            }
            
            #line 112 "IPSettingsDataEntry.ascx"
this.urlBackupDNSServer = @__ctrl;
            
            #line default
            #line hidden
            
            #line 112 "IPSettingsDataEntry.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 112 "IPSettingsDataEntry.ascx"
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "urlBackupDNSServer";
            
            #line default
            #line hidden
            
            #line 113 "IPSettingsDataEntry.ascx"
            // The pairing with the drop-down is by ID string, not by object reference. The value
            // must stay equal to the ID "ddlBackupDNSServer" given in
            // __BuildControlddlBackupDNSServer, so renaming one requires renaming the other.
            @__ctrl.AssociatedDropDownList = "ddlBackupDNSServer";
            
            #line default
            #line hidden
            
            #line 114 "IPSettingsDataEntry.ascx"
            // The record type is DNSServer, matching a list filled from the DNS server data
            // source. Both NTP links later in the class use NTPServer instead.
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.DNSServer;
            
            #line default
            #line hidden
            
            #line 118 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 8924, 144, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace that closes the backup DNS input cell, a line break and eight
        /// spaces. It becomes Controls[4], the fifth and last child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control140() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 119 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            
            #line 119 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9068, 10, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the input cell of the backup DNS row. Children go in as literal,
        /// ddlBackupDNSServer, literal, urlBackupDNSServer, literal, at indices 0 to 4. Any code
        /// that walks this cell's Controls by position depends on that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control137() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 94 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control138();
            @__ctrl.Controls.Add(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl2;
            __ctrl2 = this.__BuildControlddlBackupDNSServer();
            @__ctrl.Controls.Add(__ctrl2);
            #line hidden
            #pragma warning disable 1634, 1691
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control139();
            @__ctrl.Controls.Add(__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSLink __ctrl4;
            __ctrl4 = this.__BuildControlurlBackupDNSServer();
            @__ctrl.Controls.Add(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control140();
            @__ctrl.Controls.Add(__ctrl5);
            #pragma warning restore 1634, 1691
            
            #line 120 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 8667, 416, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's cell collection it is handed instead of returning a control. The caption
        /// cell goes in first as Cells[0] and the input cell second as Cells[1]. Swapping the two
        /// Add calls would swap the columns on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control133(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control134();
            @__ctrl.Add(__ctrl1);
            #line hidden
            #pragma warning disable 1634, 1691
            
            #line 96 "IPSettingsDataEntry.ascx"
    
            #line default
            #line hidden
            #pragma warning restore 1634, 1691
            #pragma warning disable 1634, 1691
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control137();
            @__ctrl.Add(__ctrl2);
            #pragma warning restore 1634, 1691
        }
        
        /// <summary>
        /// Builds the backup DNS row, stores it in trBackupDNSServerIP and gives it an ID, so code
        /// holding the field can act on the whole row, caption and input together. Its cells are
        /// created by __BuildControl__control133 directly inside row.Cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrBackupDNSServerIP() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 90 "IPSettingsDataEntry.ascx"
            // Rows follow the same rule as the inner controls: the activator is asked first when
            // one is registered, and the cast requires it to return an HtmlTableRow.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                
                #line 90 "IPSettingsDataEntry.ascx"
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
                
                #line default
                #line hidden
            }
            else {
                
                #line 90 "IPSettingsDataEntry.ascx"
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
                
                #line default
                #line hidden
            }
            
            #line 90 "IPSettingsDataEntry.ascx"
this.trBackupDNSServerIP = @__ctrl;
            
            #line default
            #line hidden
            
            #line 91 "IPSettingsDataEntry.ascx"
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "trBackupDNSServerIP";
            
            #line default
            #line hidden
            #pragma warning disable 1634, 1691
            
            #line 92 "IPSettingsDataEntry.ascx"
            // Passing the row's own Cells collection lets the helper attach each cell straight to
            // the row. The ID is already set by then, so every cell joins a parent that already
            // has its final ID.
            this.__BuildControl__control133(@__ctrl.Cells);
            
            #line default
            #line hidden
            #pragma warning restore 1634, 1691
            
            #line 128 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 8475, 619, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// A line break and four spaces. The shallower indentation than the cell literals matches
        /// text at row level rather than inside a cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control141() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 129 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            
            #line 129 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9094, 6, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace of the NTP caption cell. It occupies Controls[0], so lblNTPServer
        /// lands at index 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control144() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 134 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line 134 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9150, 14, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the primary NTP row and stores it in lblNTPServer. Its
        /// text is not written in code but read from the control's local resources under the key
        /// NTPServerText, so the caption follows the current UI culture.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblNTPServer() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line 135 "IPSettingsDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                
                #line 135 "IPSettingsDataEntry.ascx"
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
                
                #line default
                #line hidden
            }
            else {
                
                #line 135 "IPSettingsDataEntry.ascx"
                @__ctrl = new global::System.Web.UI.WebControls.Label();
                
                #line default
                #line hidden
            }
            
            #line 135 "IPSettingsDataEntry.ascx"
this.lblNTPServer = @__ctrl;
            
            #line default
            #line hidden
            
            #line 136 "IPSettingsDataEntry.ascx"
            // The skin goes on first and the ID and resource text after it, so those later
            // assignments win over anything the skin sets for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 137 "IPSettingsDataEntry.ascx"
            @__ctrl.ID = "lblNTPServer";
            
            #line default
            #line hidden
            
            #line 138 "IPSettingsDataEntry.ascx"
            // GetLocalResourceObject returns an object. Convert.ToString with the current culture
            // turns it into the label text, and a null result becomes an empty string rather than
            // an exception.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("NTPServerText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 141 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9164, 86, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the NTP caption cell, the third and last child at Controls[2].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control145() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 141 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            
            #line 141 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9250, 10, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the NTP caption cell from a literal, lblNTPServer and a literal, in that order.
        /// It has no ID and is reached through the row's Cells[0].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control143() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 133 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control144();
            @__ctrl.Controls.Add(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblNTPServer();
            @__ctrl.Controls.Add(__ctrl2);
            #line hidden
            #pragma warning disable 1634, 1691
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control145();
            @__ctrl.Controls.Add(__ctrl3);
            #pragma warning restore 1634, 1691
            
            #line 142 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9146, 119, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace of the NTP input cell, Controls[0] of that cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control147() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 145 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line 145 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9279, 14, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the primary NTP drop-down and stores it in ddlNTPServer. It is shaped like the
        /// backup DNS drop-down but bound to NTPServerList_SqlDS, a data source built later in the
        /// same cell by __BuildControlNTPServerList_SqlDS. That order is fine because DataSourceID
        /// is looked up when the list binds, not when the string is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlNTPServer() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            
            #line 147 "IPSettingsDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                
                #line 147 "IPSettingsDataEntry.ascx"
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
                
                #line default
                #line hidden
            }
            else {
                
                #line 147 "IPSettingsDataEntry.ascx"
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
                
                #line default
                #line hidden
            }
            
            #line 147 "IPSettingsDataEntry.ascx"
this.ddlNTPServer = @__ctrl;
            
            #line default
            #line hidden
            
            #line 147 "IPSettingsDataEntry.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 147 "IPSettingsDataEntry.ascx"
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "ddlNTPServer";
            
            #line default
            #line hidden
            
            #line 148 "IPSettingsDataEntry.ascx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 149 "IPSettingsDataEntry.ascx"
            // Each item's value is the ID column of the query in NTPServerList_SqlDS, which is the
            // NTPServerAddress row's ID. A selection therefore names one address of a server, not
            // the server itself; a server with two addresses appears as two items.
            @__ctrl.EnableNoSelectionItem = true;
            
            #line default
            #line hidden
            
            #line 150 "IPSettingsDataEntry.ascx"
            ((global::System.Web.UI.WebControls.ListControl)(@__ctrl)).AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 151 "IPSettingsDataEntry.ascx"
            ((global::System.Web.UI.WebControls.BaseDataBoundControl)(@__ctrl)).DataSourceID = "NTPServerList_SqlDS";
            
            #line default
            #line hidden
            
            #line 153 "IPSettingsDataEntry.ascx"
            ((global::System.Web.UI.WebControls.ListControl)(@__ctrl)).DataTextField = "Name";
            
            #line default
            #line hidden
            
            #line 154 "IPSettingsDataEntry.ascx"
            ((global::System.Web.UI.WebControls.ListControl)(@__ctrl)).DataValueField = "ID";
            
            #line default
            #line hidden
            
            #line 159 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9293, 220, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between ddlNTPServer and its link. It takes Controls[2], which puts the link
        /// at index 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control148() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 159 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line 159 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9513, 14, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link beside the primary NTP drop-down and stores it in urlNTPServer. As with
        /// the DNS link, the pairing is by ID string only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlNTPServer() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            
            #line 160 "IPSettingsDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                
                #line 160 "IPSettingsDataEntry.ascx"
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
                
                #line default
                #line hidden
            }
            else {
                
                #line 160 "IPSettingsDataEntry.ascx"
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
                
                #line default
                #line hidden
            }
            
            #line 160 "IPSettingsDataEntry.ascx"
this.urlNTPServer = @__ctrl;
            
            #line default
            #line hidden
            
            #line 160 "IPSettingsDataEntry.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 160 "IPSettingsDataEntry.ascx"
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "urlNTPServer";
            
            #line default
            #line hidden
            
            #line 161 "IPSettingsDataEntry.ascx"
            // This value must keep matching the ID "ddlNTPServer" set in
            // __BuildControlddlNTPServer. Nothing ties the two strings together except that they
            // are equal.
            @__ctrl.AssociatedDropDownList = "ddlNTPServer";
            
            #line default
            #line hidden
            
            #line 162 "IPSettingsDataEntry.ascx"
            // The NTPServer record type is shared with the backup NTP link, since both drop-downs
            // draw their items from the same query.
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.NTPServer;
            
            #line default
            #line hidden
            
            #line 166 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9527, 132, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the NTP link, at Controls[4]. Unlike the backup DNS input cell, this
        /// cell does not end here: the data source follows at index 5 and one more literal at index
        /// 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control149() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 167 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line 167 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9659, 14, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Declares the IPv6Enabled select parameter with Type Int32, so any value it is given is
        /// converted to an integer before the query compares it with 1 and 0. No DefaultValue is
        /// set here. If the parameter reaches the query as null, both comparisons are unknown under
        /// SQL null rules and no rows are returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control151() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            
            #line 181 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            
            #line default
            #line hidden
            
            #line 181 "IPSettingsDataEntry.ascx"
            @__ctrl.Name = "IPv6Enabled";
            
            #line default
            #line hidden
            
            #line 181 "IPSettingsDataEntry.ascx"
            @__ctrl.Type = System.TypeCode.Int32;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control150(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.__BuildControl__control151();
            @__ctrl.Add(__ctrl1);
            #line hidden
            #pragma warning disable 1634, 1691
            #pragma warning restore 1634, 1691
        }
        
        /// <summary>
        /// Builds the data source shared by ddlNTPServer and ddlBackupNTPServer and stores it in
        /// NTPServerList_SqlDS. One instance feeds both lists, so the primary and backup lists
        /// always offer the same items, filtered by the same IPv6Enabled value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlNTPServerList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            
            #line 170 "IPSettingsDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                
                #line 170 "IPSettingsDataEntry.ascx"
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
                
                #line default
                #line hidden
            }
            else {
                
                #line 170 "IPSettingsDataEntry.ascx"
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
                
                #line default
                #line hidden
            }
            
            #line 170 "IPSettingsDataEntry.ascx"
this.NTPServerList_SqlDS = @__ctrl;
            
            #line default
            #line hidden
            
            #line 170 "IPSettingsDataEntry.ascx"
            // This ID is the string both NTP drop-downs name in DataSourceID. Changing it here
            // without changing both of them breaks their binding.
            @__ctrl.ID = "NTPServerList_SqlDS";
            
            #line default
            #line hidden
            
            #line 171 "IPSettingsDataEntry.ascx"
            // The query returns one row per NTP server address. ID is the address row's ID; Name
            // is the server name followed by the address in parentheses, so server S with address
            // A shows as "S (A)". Addresses that are NULL are dropped. With @IPv6Enabled = 1 all
            // remaining addresses pass; with 0, rows whose Type equals dbo.IP6AddressType() are
            // removed; any other value, such as 2, matches neither branch and returns nothing.
            // Results sort by Name.
            @__ctrl.SelectCommand = "\r\n                    SELECT [NTPServerAddress].[ID] , ([Name] + \' (\' + [NTPServerAddre" +
                "ss].[Address] + \')\') AS Name\r\n                    FROM [NTPServer]\r\n           " +
                "             JOIN [NTPServerAddress] ON [NTPServerID]=[NTPServer].[ID]\r\n               " +
                "     WHERE [NTPServerAddress].[Address] IS NOT NULL\r\n                        AND ((@" +
                "IPv6Enabled = 1) OR (@IPv6Enabled = 0 AND [Type] != [dbo].[IP6AddressType]()))\r\n     " +
                "               ORDER BY [Name]";
            
            #line default
            #line hidden
            #pragma warning disable 1634, 1691
            
            #line 180 "IPSettingsDataEntry.ascx"
            // The select parameters are filled before the Selecting handler is attached, so the
            // collection already holds IPv6Enabled when that handler first runs.
            this.__BuildControl__control150(@__ctrl.SelectParameters);
            
            #line default
            #line hidden
            #pragma warning restore 1634, 1691
            
            #line 183 "IPSettingsDataEntry.ascx"
            // Removing the handler before adding it keeps it attached exactly once, even if this
            // builder runs again on the same instance. Removing a handler that is not attached
            // does nothing.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SqlDS_Selecting_IP6Enabled);
            
            #line default
            #line hidden
            
            #line 183 "IPSettingsDataEntry.ascx"
            // SqlDataSource raises Selecting before it runs the select command. This is where
            // SqlDS_Selecting_IP6Enabled can still change the command's parameter values,
            // including @IPv6Enabled.
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SqlDS_Selecting_IP6Enabled);
            
            #line default
            #line hidden
            
            #line 188 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9673, 784, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// A literal with two spaces, a line break and eight spaces, closing the NTP input cell as
        /// its seventh child at Controls[6].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control152() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 190 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("  \r\n        ");
            
            #line 190 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 10457, 12, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the NTP input cell with seven children: literal, ddlNTPServer, literal,
        /// urlNTPServer, literal, NTPServerList_SqlDS, literal. Placing the data source here keeps
        /// it in the same naming container as both NTP drop-downs. That is what lets their
        /// DataSourceID strings resolve, including the backup list in the next row, since table
        /// rows and cells do not start new naming containers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control146() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 144 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control147();
            @__ctrl.Controls.Add(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl2;
            __ctrl2 = this.__BuildControlddlNTPServer();
            @__ctrl.Controls.Add(__ctrl2);
            #line hidden
            #pragma warning disable 1634, 1691
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control148();
            @__ctrl.Controls.Add(__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSLink __ctrl4;
            __ctrl4 = this.__BuildControlurlNTPServer();
            @__ctrl.Controls.Add(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control149();
            @__ctrl.Controls.Add(__ctrl5);
            #line hidden
            #pragma warning disable 1634, 1691
            
            #line 130 "IPSettingsDataEntry.ascx"
    
            #line default
            #line hidden
            #pragma warning restore 1634, 1691
            #pragma warning disable 1634, 1691
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl6;
            __ctrl6 = this.__BuildControlNTPServerList_SqlDS();
            @__ctrl.Controls.Add(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control152();
            @__ctrl.Controls.Add(__ctrl7);
            #pragma warning restore 1634, 1691
            
            #line 191 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9275, 1199, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the NTP row's cells, the caption at Cells[0] and the input at Cells[1]. This is the
        /// same two-column layout as the backup DNS row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control142(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control143();
            @__ctrl.Add(__ctrl1);
            #line hidden
            #pragma warning disable 1634, 1691
            
            #line 132 "IPSettingsDataEntry.ascx"
    
            #line default
            #line hidden
            #pragma warning restore 1634, 1691
            #pragma warning disable 1634, 1691
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control146();
            @__ctrl.Add(__ctrl2);
            #pragma warning restore 1634, 1691
        }
        
        /// <summary>
        /// Builds the primary NTP row, stores it in trNTPServer and sets its ID before its cells
        /// are added. The row therefore carries the shared data source inside its second cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrNTPServer() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 131 "IPSettingsDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                
                #line 131 "IPSettingsDataEntry.ascx"
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
                
                #line default
                #line hidden
            }
            else {
                
                #line 131 "IPSettingsDataEntry.ascx"
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
                
                #line default
                #line hidden
            }
            
            #line 131 "IPSettingsDataEntry.ascx"
this.trNTPServer = @__ctrl;
            
            #line default
            #line hidden
            
            #line 132 "IPSettingsDataEntry.ascx"
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "trNTPServer";
            
            #line default
            #line hidden
            #pragma warning disable 1634, 1691
            
            #line 133 "IPSettingsDataEntry.ascx"
            // The helper fills row.Cells in place, so when this builder returns, the row already
            // holds both cells and everything inside them, including NTPServerList_SqlDS.
            this.__BuildControl__control142(@__ctrl.Cells);
            
            #line default
            #line hidden
            #pragma warning restore 1634, 1691
            
            #line 199 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9100, 1385, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// A line break and four spaces at row level, the same shape as the literal used at row
        /// level for the backup DNS row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control153() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 200 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            
            #line 200 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 10485, 6, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace of the backup NTP caption cell, which puts lblBackupNTPServer at
        /// Controls[1].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control156() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 205 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line 205 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 10547, 14, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the backup NTP row and stores it in lblBackupNTPServer.
        /// The label follows the same skin, ID and resource-text order as lblNTPServer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblBackupNTPServer() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line 206 "IPSettingsDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                
                #line 206 "IPSettingsDataEntry.ascx"
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
                
                #line default
                #line hidden
            }
            else {
                
                #line 206 "IPSettingsDataEntry.ascx"
                @__ctrl = new global::System.Web.UI.WebControls.Label();
                
                #line default
                #line hidden
            }
            
            #line 206 "IPSettingsDataEntry.ascx"
this.lblBackupNTPServer = @__ctrl;
            
            #line default
            #line hidden
            
            #line 207 "IPSettingsDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 208 "IPSettingsDataEntry.ascx"
            @__ctrl.ID = "lblBackupNTPServer";
            
            #line default
            #line hidden
            
            #line 209 "IPSettingsDataEntry.ascx"
            // The caption text comes from the local resource key BackupNTPServerText in the
            // current UI culture. A null lookup result becomes an empty string through
            // Convert.ToString.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("BackupNTPServerText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 212 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 10561, 98, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the backup NTP caption cell, Controls[2].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control157() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 212 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            
            #line 212 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 10659, 10, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the backup NTP caption cell from a literal, lblBackupNTPServer and a literal. It
        /// becomes Cells[0] of trBackupNTPServer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control155() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 204 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control156();
            @__ctrl.Controls.Add(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblBackupNTPServer();
            @__ctrl.Controls.Add(__ctrl2);
            #line hidden
            #pragma warning disable 1634, 1691
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control157();
            @__ctrl.Controls.Add(__ctrl3);
            #pragma warning restore 1634, 1691
            
            #line 213 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 10543, 131, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace of the backup NTP input cell, at Controls[0].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control159() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 216 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line 216 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 10688, 14, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the backup NTP drop-down and stores it in ddlBackupNTPServer. It binds to the
        /// same NTPServerList_SqlDS as ddlNTPServer even though that data source lives in the
        /// previous row. The ID lookup still finds it because both rows share one naming container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlBackupNTPServer() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            
            #line 218 "IPSettingsDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                
                #line 218 "IPSettingsDataEntry.ascx"
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
                
                #line default
                #line hidden
            }
            else {
                
                #line 218 "IPSettingsDataEntry.ascx"
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
                
                #line default
                #line hidden
            }
            
            #line 218 "IPSettingsDataEntry.ascx"
this.ddlBackupNTPServer = @__ctrl;
            
            #line default
            #line hidden
            
            #line 218 "IPSettingsDataEntry.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 218 "IPSettingsDataEntry.ascx"
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "ddlBackupNTPServer";
            
            #line default
            #line hidden
            
            #line 219 "IPSettingsDataEntry.ascx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 220 "IPSettingsDataEntry.ascx"
            // Item text and value use the same Name and ID columns as the primary NTP list, so a
            // value selected here is also an NTPServerAddress ID and can be compared directly with
            // the primary list's value.
            @__ctrl.EnableNoSelectionItem = true;
            
            #line default
            #line hidden
            
            #line 221 "IPSettingsDataEntry.ascx"
            ((global::System.Web.UI.WebControls.ListControl)(@__ctrl)).AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 222 "IPSettingsDataEntry.ascx"
            ((global::System.Web.UI.WebControls.BaseDataBoundControl)(@__ctrl)).DataSourceID = "NTPServerList_SqlDS";
            
            #line default
            #line hidden
            
            #line 224 "IPSettingsDataEntry.ascx"
            ((global::System.Web.UI.WebControls.ListControl)(@__ctrl)).DataTextField = "Name";
            
            #line default
            #line hidden
            
            #line 225 "IPSettingsDataEntry.ascx"
            ((global::System.Web.UI.WebControls.ListControl)(@__ctrl)).DataValueField = "ID";
            
            #line default
            #line hidden
            
            #line 229 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 10702, 226, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the backup NTP drop-down and its link, which places the link at
        /// Controls[3].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control160() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 230 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line 230 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 10928, 14, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link beside the backup NTP drop-down and stores it in urlBackupNTPServer.
        /// Creation follows the same activator-or-new rule as the other links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlBackupNTPServer() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            
            #line 231 "IPSettingsDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                
                #line 231 "IPSettingsDataEntry.ascx"
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
                
                #line default
                #line hidden
            }
            else {
                
                #line 231 "IPSettingsDataEntry.ascx"
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
                
                #line default
                #line hidden
            }
            
            #line 231 "IPSettingsDataEntry.ascx"
this.urlBackupNTPServer = @__ctrl;
            
            #line default
            #line hidden
            
            #line 231 "IPSettingsDataEntry.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 231 "IPSettingsDataEntry.ascx"
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "urlBackupNTPServer";
            
            #line default
            #line hidden
            
            #line 232 "IPSettingsDataEntry.ascx"
            // The string must stay equal to the drop-down ID "ddlBackupNTPServer". Pointing it at
            // "ddlNTPServer" instead would tie this link to the primary list.
            @__ctrl.AssociatedDropDownList = "ddlBackupNTPServer";
            
            #line default
            #line hidden
            
            #line 233 "IPSettingsDataEntry.ascx"
            // The record type is NTPServer, the same as the primary NTP link, because both lists
            // hold NTP server addresses from one query.
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.NTPServer;
            
            #line default
            #line hidden
            
            #line 237 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 10942, 144, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the backup NTP input cell, the fifth and last child at
        /// Controls[4]. Unlike the primary NTP cell, no data source follows it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control161() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 238 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            
            #line 238 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 11086, 10, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the backup NTP input cell with five children: literal, ddlBackupNTPServer,
        /// literal, urlBackupNTPServer, literal. This is the same layout as the backup DNS input
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control158() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 217 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control159();
            @__ctrl.Controls.Add(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl2;
            __ctrl2 = this.__BuildControlddlBackupNTPServer();
            @__ctrl.Controls.Add(__ctrl2);
            #line hidden
            #pragma warning disable 1634, 1691
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control160();
            @__ctrl.Controls.Add(__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSLink __ctrl4;
            __ctrl4 = this.__BuildControlurlBackupNTPServer();
            @__ctrl.Controls.Add(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control161();
            @__ctrl.Controls.Add(__ctrl5);
            #pragma warning restore 1634, 1691
            
            #line 239 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 10684, 417, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the backup NTP row's cells, the caption at Cells[0] and the input at Cells[1].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control154(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control155();
            @__ctrl.Add(__ctrl1);
            #line hidden
            #pragma warning disable 1634, 1691
            
            #line 203 "IPSettingsDataEntry.ascx"
    
            #line default
            #line hidden
            #pragma warning restore 1634, 1691
            #pragma warning disable 1634, 1691
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control158();
            @__ctrl.Add(__ctrl2);
            #pragma warning restore 1634, 1691
        }
        
        /// <summary>
        /// Builds the backup NTP row, stores it in trBackupNTPServer and sets its ID before the
        /// cells are filled. As with the other rows, the field lets code act on caption and input
        /// together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrBackupNTPServer() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 202 "IPSettingsDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                
                #line 202 "IPSettingsDataEntry.ascx"
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
                
                #line default
                #line hidden
            }
            else {
                
                #line 202 "IPSettingsDataEntry.ascx"
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
                
                #line default
                #line hidden
            }
            
            #line 202 "IPSettingsDataEntry.ascx"
this.trBackupNTPServer = @__ctrl;
            
            #line default
            #line hidden
            
            #line 203 "IPSettingsDataEntry.ascx"
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "trBackupNTPServer";
            
            #line default
            #line hidden
            #pragma warning disable 1634, 1691
            
            #line 204 "IPSettingsDataEntry.ascx"
            this.__BuildControl__control154(@__ctrl.Cells);
            
            #line default
            #line hidden
            #pragma warning restore 1634, 1691
            
            #line 246 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 10491, 621, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// A line break and four spaces at row level, the same shape as the literals used at row
        /// level for the other rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control162() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 247 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            
            #line 247 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 11112, 6, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace of the DHCP local-domain caption cell, putting
        /// lblDHCPObtainLocalDomain at Controls[1].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control165() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 252 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line 252 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 11176, 14, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the DHCP local-domain row and stores it in
        /// lblDHCPObtainLocalDomain. Skin, ID and resource text are set in the same order as the
        /// other labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDHCPObtainLocalDomain() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line 253 "IPSettingsDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                
                #line 253 "IPSettingsDataEntry.ascx"
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
                
                #line default
                #line hidden
            }
            else {
                
                #line 253 "IPSettingsDataEntry.ascx"
                @__ctrl = new global::System.Web.UI.WebControls.Label();
                
                #line default
                #line hidden
            }
            
            #line 253 "IPSettingsDataEntry.ascx"
this.lblDHCPObtainLocalDomain = @__ctrl;
            
            #line default
            #line hidden
            
            #line 254 "IPSettingsDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 255 "IPSettingsDataEntry.ascx"
            @__ctrl.ID = "lblDHCPObtainLocalDomain";
            
            #line default
            #line hidden
            
            #line 256 "IPSettingsDataEntry.ascx"
            // The resource key here is DHCPObtainDomainText, not a key built from the label's ID.
            // Renaming the label therefore does not change which text it shows.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("DHCPObtainDomainText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 259 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 11190, 105, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the DHCP caption cell, a line break and eight spaces, at
        /// Controls[2].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control166() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 261 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            
            #line 261 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 11295, 10, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the DHCP local-domain caption cell from a literal, lblDHCPObtainLocalDomain and a
        /// literal. Like the other caption cells it has no ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control164() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 251 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control165();
            @__ctrl.Controls.Add(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblDHCPObtainLocalDomain();
            @__ctrl.Controls.Add(__ctrl2);
            #line hidden
            #pragma warning disable 1634, 1691
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control166();
            @__ctrl.Controls.Add(__ctrl3);
            #pragma warning restore 1634, 1691
            
            #line 262 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 11172, 138, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// A line break and twelve spaces, the indentation these builders use for children inside a
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control168() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 264 "IPSettingsDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line 264 "IPSettingsDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 11324, 14, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
