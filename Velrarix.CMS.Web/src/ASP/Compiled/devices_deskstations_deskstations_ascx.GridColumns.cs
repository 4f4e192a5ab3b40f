/*
 * Builds six template columns for a Telerik grid (Site, Region, Type, IPAddress, MACAddress and
 * FirmwareVersion) and the controls that fill one row's cell in each column. Each column builder
 * creates a GridTemplateColumn and sets its width, unique name, sort key and a header read from
 * local resources. It then wraps a row-building method in a CompiledBindableTemplateBuilder and
 * assigns it as the ItemTemplate. For every row, that method adds three children to the cell
 * container in render order: a leading whitespace literal, a styled div or panel, and a trailing
 * literal. The div builder fills itself the same way. Links and literals that show data register
 * DataBinding handlers that call Eval, so their text appears only when the row is data-bound. All
 * the methods share only this control instance and its Page.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Resources;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using Velrarix.CMS;
    using Telerik.Web.UI;
    
    public partial class devices_deskstations_deskstations_ascx : Velrarix.CMS.Web.Devices.Deskstations {
        /// <summary>
        /// Builds the Site column, 10 percent wide, with UniqueName and SortExpression both "Site".
        /// The header is the local resource SiteColumnText passed through Convert.ToString, so a
        /// null resource becomes an empty header. Each row's cell is built by
        /// __BuildControl__control42 through the item template. A new column is made on every call
        /// and is only returned, not added to any grid here, so the caller decides where it goes.
        /// With a grid 800 pixels wide, the 10 percent header width comes to about 80 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control41() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            
            #line 167 "devices/deskstations/deskstations.ascx"
            // A GridTemplateColumn renders data cells only through its templates, so without the
            // ItemTemplate assigned below every Site cell would stay empty.
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            #line default
            #line hidden
            // The builder variable is declared early but only created after the header properties
            // are set. None of those setters read it, so their relative order does not change the
            // result.
            System.Web.UI.CompiledBindableTemplateBuilder __tb;
            
            #line 204 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).HeaderStyle.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 205 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).UniqueName = "Site";
            
            #line default
            #line hidden
            
            #line 231 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).SortExpression = "Site";
            
            #line default
            #line hidden
            
            #line 273 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).HeaderText = System.Convert.ToString(GetLocalResourceObject("SiteColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 255 "devices/deskstations/deskstations.ascx"
            // The builder stores the delegate and does not run it now; the grid calls it once per
            // row, passing that row's cell container. The null second argument supplies no method
            // for pulling bound values back out of the template, so this column can show data but
            // returns nothing in a two-way extraction.
            __tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control42), null);
            
            #line default
            #line hidden
            
            #line 167 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridTemplateColumn)(__ctrl)).ItemTemplate = __tb;
            
            #line default
            #line hidden
            // The column is returned fully configured; width, names, header and template are all
            // set before the caller sees it.
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace literal that opens each Region cell: a newline and indentation
        /// rendered as-is before the div. Its TemplateControl is set to this control, and it is
        /// passed with fixed values to __PageInspector_SetTraceData before being returned. Removing
        /// it changes only the whitespace in the emitted markup, not what the cell shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 228 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 228 "devices/deskstations/deskstations.ascx"
            // LiteralControl writes this text exactly, so the newline and spaces appear in the
            // HTML source but collapse to at most one space in the browser's layout.
            __ctrl.Text = "\r\n                            ";
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            // The array pairs the control with fixed values. This call runs on every build, and
            // because this method is reached through the item template, it runs once per row.
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        10320,
                        30,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed first inside the Region div, ahead of the regionLink link. It
        /// sets no TemplateControl and only registers trace data before it is returned to
        /// __BuildControl__control52.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 233 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 233 "devices/deskstations/deskstations.ascx"
            // The indentation is deeper than in the cell-level literals, which matches the div's
            // nesting in the output markup.
            __ctrl.Text = "\r\n                                ";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        10395,
                        34,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Region link shown in each row. When HttpRuntime.WebObjectActivator is set,
        /// the instance comes from that service provider, so a registered CMSGridLink can be
        /// supplied; otherwise it is constructed directly. The page's stylesheet skin is applied
        /// before the ID and the binding handler are set, so values set afterwards take precedence
        /// over skin values. The ID regionLink is the same in every row, and the text is filled
        /// only when the row is bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control54() {
            Velrarix.CMS.Web.Controls.CMSGridLink __ctrl;
            // The activator's result is cast to CMSGridLink, so a provider that returns another
            // type for this request throws InvalidCastException at this point.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                
                #line 235 "devices/deskstations/deskstations.ascx"
                // The fallback path uses the parameterless constructor, so the link starts with
                // default property values before the skin and settings below are applied.
                __ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
                
                #line default
                #line hidden
            }
            
            #line 235 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 235 "devices/deskstations/deskstations.ascx"
            // Looking the link up with FindControl on a row requires this exact ID, so renaming it
            // breaks any lookup that uses "regionLink".
            __ctrl.ID = "regionLink";
            
            #line default
            #line hidden
            
            #line 235 "devices/deskstations/deskstations.ascx"
            // Subscribing here means the text is computed when DataBind reaches this link inside
            // its row, not when the control tree is built; a row that is never bound shows an
            // empty link.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control54);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        10429,
                        86,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Sets the Region link text for the row being bound. The sender is cast to CMSGridLink and
        /// its BindingContainer to GridItem, and either cast throws InvalidCastException if the
        /// link is used outside a grid row. Eval("Region") reads the field from the current data
        /// item on the page's binding stack. It throws if no data item is being bound or if the
        /// item has no Region member. Convert.ToString turns null or DBNull into an empty string,
        /// so a missing region shows a blank link.
        /// </summary>
        public void __DataBinding__control54(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink target = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));

            #pragma warning disable 219
            System.Object Container = target.BindingContainer;
            #pragma warning restore 219
            

            #pragma warning disable 219
            // The cast to GridItem is what makes the handler fail fast outside a grid row, before
            // Eval is reached.
            Telerik.Web.UI.GridItem dataItem = ((Telerik.Web.UI.GridItem)(Container));
            #pragma warning restore 219
            
            
            #line 235 "devices/deskstations/deskstations.ascx"
            // Formatting uses CurrentCulture. If Region held the number 1234.5, a culture with a
            // comma decimal separator would show it as 1234,5, while a string value passes through
            // unchanged.
            target.Text = System.Convert.ToString(Eval("Region"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Whitespace literal that closes the Region div after the link, adding only a newline and
        /// indentation before the div's end tag. It is the last child __BuildControl__control52
        /// adds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 237 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 237 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "\r\n                            ";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        10515,
                        30,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Region cell's div with class RadGrid_CMS_Item and fills it with three
        /// children in render order: the leading whitespace literal, the regionLink link, and the
        /// trailing whitespace literal. AddParsedSubObject appends each child to the div's
        /// Controls, so the call order is the output order; swapping two calls moves the whitespace
        /// around the link. TemplateControl is set to this control before any child is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control52() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            #line 232 "devices/deskstations/deskstations.ascx"
            // The tag name given here is the element rendered, a div carrying the attributes set
            // below. It has no ID, so the row's copy cannot be found with FindControl.
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            
            #line 234 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            // Each child is built by its own method and attached right away, so every row gets
            // fresh instances and no control is shared between rows.
            System.Web.UI.LiteralControl __ctrl1;
            
            #line 233 "devices/deskstations/deskstations.ascx"
            __ctrl1 = this.__BuildControl__control53();
            
            #line default
            #line hidden
            
            #line 233 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            // The link's builder also subscribes its DataBinding handler, so adding it to the div
            // is enough for it to bind whenever its row is data-bound.
            Velrarix.CMS.Web.Controls.CMSGridLink __ctrl2;
            
            #line 235 "devices/deskstations/deskstations.ascx"
            __ctrl2 = this.__BuildControl__control54();
            
            #line default
            #line hidden
            
            #line 235 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 237 "devices/deskstations/deskstations.ascx"
            __ctrl3 = this.__BuildControl__control55();
            
            #line default
            #line hidden
            
            #line 237 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            // Trace data for the div is registered after all its children are attached, as the
            // last step before the div is returned.
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        10350,
                        201,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that follows the Region div in the cell and ends the cell's content
        /// with a newline and indentation. Its TemplateControl is set to this control before trace
        /// data is registered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 242 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 242 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "\r\n                        ";
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        10551,
                        26,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Item template body for the Region column. The template builder calls it once per row
        /// with that row's cell container as __ctrl. It adds the leading whitespace, the div that
        /// holds the link, and the trailing whitespace, in that order. The parameter is used
        /// through IParserAccessor, which every Control implements, so the cast always succeeds
        /// whatever container the grid passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control50(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            
            #line 228 "devices/deskstations/deskstations.ascx"
            __ctrl1 = this.__BuildControl__control51();
            
            #line default
            #line hidden
            
            #line 228 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            // The div is the only child with visible content; the literals around it only space
            // out the markup.
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            
            #line 231 "devices/deskstations/deskstations.ascx"
            __ctrl2 = this.__BuildControl__control52();
            
            #line default
            #line hidden
            
            #line 231 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 242 "devices/deskstations/deskstations.ascx"
            __ctrl3 = this.__BuildControl__control56();
            
            #line default
            #line hidden
            
            #line 242 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Builds the Region column: 10 percent wide, with UniqueName and SortExpression both
        /// "Region". The header text comes from the local resource RegionColumnText, converted with
        /// the current culture, so a null resource gives an empty header. The item template runs
        /// __BuildControl__control50 for each row. Sorting uses the key "Region", the same name
        /// that the cell's link passes to Eval, so the shown value and the sort order come from one
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control49() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            
            #line 167 "devices/deskstations/deskstations.ascx"
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            #line default
            #line hidden
            // The builder is created only after all header properties are set, just before it
            // becomes the ItemTemplate.
            System.Web.UI.CompiledBindableTemplateBuilder __tb;
            
            #line 204 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).HeaderStyle.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 204 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).UniqueName = "Region";
            
            #line default
            #line hidden
            
            #line 231 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).SortExpression = "Region";
            
            #line default
            #line hidden
            
            #line 274 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).HeaderText = System.Convert.ToString(GetLocalResourceObject("RegionColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 255 "devices/deskstations/deskstations.ascx"
            // Passing control50 as the build method ties this column to its cell layout; pointing
            // it at another method changes what every Region cell contains.
            __tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control50), null);
            
            #line default
            #line hidden
            
            #line 167 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridTemplateColumn)(__ctrl)).ItemTemplate = __tb;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace literal that opens each Type cell, before its div. Its
        /// TemplateControl is set to this control, and the literal is handed to trace registration
        /// before it is returned to __BuildControl__control58.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 246 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 246 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "\r\n                            ";
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        10870,
                        30,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed first inside the Type div, ahead of the itemTypeText literal.
        /// It sets no TemplateControl and is returned after trace registration.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 251 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 251 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "\r\n                                ";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        10945,
                        34,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the itemTypeText literal for the Type cell. Unlike the links in other columns,
        /// it starts with empty Text and registers no DataBinding handler, so binding the row
        /// leaves it empty. Anything it shows must be assigned to the row's copy after the row is
        /// created, found by the ID itemTypeText. A Literal renders its Text with no wrapping
        /// element, so the div contains only this text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control62() {
            System.Web.UI.WebControls.Literal __ctrl;
            // Like the link builders, it takes the instance from WebObjectActivator when one is
            // set and casts the result, which throws if the provider returns something other than
            // a Literal.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                
                #line 253 "devices/deskstations/deskstations.ascx"
                __ctrl = new System.Web.UI.WebControls.Literal();
                
                #line default
                #line hidden
            }
            
            #line 253 "devices/deskstations/deskstations.ascx"
            // This ID is the only handle other code has on the row's type text, since the literal
            // has no binding of its own.
            __ctrl.ID = "itemTypeText";
            
            #line default
            #line hidden
            
            #line 253 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        10979,
                        56,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that closes the Type div after itemTypeText, adding a newline and
        /// indentation before the div's end tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 255 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 255 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "\r\n                            ";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        11035,
                        30,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Type cell's div with class RadGrid_CMS_Item and attaches, in render order,
        /// the leading whitespace, the itemTypeText literal and the trailing whitespace. The div
        /// itself has no ID and no binding; only its middle child can carry content. Call order
        /// equals output order, because each AddParsedSubObject appends to the div's Controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control60() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            #line 250 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            
            #line 252 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl1;
            
            #line 251 "devices/deskstations/deskstations.ascx"
            __ctrl1 = this.__BuildControl__control61();
            
            #line default
            #line hidden
            
            #line 251 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            // The literal is attached empty; nothing in this method gives it text, so it relies on
            // later assignment through its ID.
            System.Web.UI.WebControls.Literal __ctrl2;
            
            #line 253 "devices/deskstations/deskstations.ascx"
            __ctrl2 = this.__BuildControl__control62();
            
            #line default
            #line hidden
            
            #line 253 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 255 "devices/deskstations/deskstations.ascx"
            __ctrl3 = this.__BuildControl__control63();
            
            #line default
            #line hidden
            
            #line 255 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            // Trace data is registered after the children are attached, as the div's last step.
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        10900,
                        171,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that follows the Type div in the cell. Its TemplateControl is set to
        /// this control before trace data is registered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 260 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 260 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "\r\n                        ";
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        11071,
                        26,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Item template body for the Type column, called once per row with that row's cell
        /// container. It attaches leading whitespace, the div built by __BuildControl__control60
        /// and trailing whitespace, in that order. Every call builds new instances, so each row has
        /// its own itemTypeText literal to fill.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control58(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            
            #line 246 "devices/deskstations/deskstations.ascx"
            __ctrl1 = this.__BuildControl__control59();
            
            #line default
            #line hidden
            
            #line 246 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            
            #line 249 "devices/deskstations/deskstations.ascx"
            __ctrl2 = this.__BuildControl__control60();
            
            #line default
            #line hidden
            
            #line 249 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 260 "devices/deskstations/deskstations.ascx"
            __ctrl3 = this.__BuildControl__control64();
            
            #line default
            #line hidden
            
            #line 260 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Builds the Type column with a fixed header width of 50 pixels. Unlike the percentage
        /// widths of Site and Region, this width does not scale with the grid: in both an 800 and a
        /// 1600 pixel grid the header stays 50 pixels wide. UniqueName and SortExpression are both
        /// "Type", and the header comes from the local resource TypeColumnText. Rows are built by
        /// __BuildControl__control58. Sorting by "Type" orders rows by that data field even though
        /// the cell itself binds nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control57() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            
            #line 167 "devices/deskstations/deskstations.ascx"
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            #line default
            #line hidden
            System.Web.UI.CompiledBindableTemplateBuilder __tb;
            
            #line 204 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).HeaderStyle.Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 204 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).UniqueName = "Type";
            
            #line default
            #line hidden
            
            #line 231 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).SortExpression = "Type";
            
            #line default
            #line hidden
            
            #line 275 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).HeaderText = System.Convert.ToString(GetLocalResourceObject("TypeColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 255 "devices/deskstations/deskstations.ascx"
            // The null second argument again means no values are extracted from this template in
            // two-way binding.
            __tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control58), null);
            
            #line default
            #line hidden
            
            #line 167 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridTemplateColumn)(__ctrl)).ItemTemplate = __tb;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace literal that opens each IPAddress cell, before its div. Its
        /// TemplateControl is set to this control before trace registration.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control67() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 264 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 264 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "\r\n                            ";
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        11381,
                        30,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed first inside the IPAddress div, ahead of ipAddressLink. It
        /// sets no TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control69() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 269 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 269 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "\r\n                                ";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        11456,
                        34,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the ipAddressLink link, the first of the two links in the IPAddress cell. It
        /// takes its instance from WebObjectActivator when one is set and otherwise constructs one.
        /// The stylesheet skin is applied before the ID and handler, so those settings override the
        /// skin. Its text is filled by __DataBinding__control70 when the row is bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control70() {
            Velrarix.CMS.Web.Controls.CMSGridLink __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                
                #line 271 "devices/deskstations/deskstations.ascx"
                __ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
                
                #line default
                #line hidden
            }
            
            #line 271 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 271 "devices/deskstations/deskstations.ascx"
            // The two links in this cell have different IDs, ipAddressLink and ip6AddressLink,
            // which keeps them apart when one is looked up in the same div.
            __ctrl.ID = "ipAddressLink";
            
            #line default
            #line hidden
            
            #line 271 "devices/deskstations/deskstations.ascx"
            // Binding runs per row; until then the link has no text.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control70);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        11490,
                        92,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Sets ipAddressLink's text from the row's IPAddress field. As in the Region handler, the
        /// sender must be a CMSGridLink inside a GridItem or a cast throws InvalidCastException.
        /// Eval throws if no item is being bound or if the item lacks IPAddress. Null and DBNull
        /// become an empty string, so a row without an address shows a blank link.
        /// </summary>
        public void __DataBinding__control70(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink target = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));

            #pragma warning disable 219
            System.Object Container = target.BindingContainer;
            #pragma warning restore 219
            

            #pragma warning disable 219
            // The GridItem cast checks the container before Eval runs; a link moved outside a grid
            // row fails here.
            Telerik.Web.UI.GridItem dataItem = ((Telerik.Web.UI.GridItem)(Container));
            #pragma warning restore 219
            
            
            #line 271 "devices/deskstations/deskstations.ascx"
            target.Text = System.Convert.ToString(Eval("IPAddress"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Whitespace literal that sits between ipAddressLink and ip6AddressLink inside the div. In
        /// the markup, the two links are separated only by this newline and indentation. It sets no
        /// TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control71() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 273 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 273 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "\r\n                                ";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        11582,
                        34,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the ip6AddressLink link, the second link in the IPAddress cell. It uses the same
        /// activator-or-construct choice and applies the skin before its ID and binding handler.
        /// Its text comes from the IP6Address field through __DataBinding__control72.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control72() {
            Velrarix.CMS.Web.Controls.CMSGridLink __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                
                #line 275 "devices/deskstations/deskstations.ascx"
                __ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
                
                #line default
                #line hidden
            }
            
            #line 275 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 275 "devices/deskstations/deskstations.ascx"
            // A distinct ID within the div, so FindControl can reach this link separately from
            // ipAddressLink.
            __ctrl.ID = "ip6AddressLink";
            
            #line default
            #line hidden
            
            #line 275 "devices/deskstations/deskstations.ascx"
            // The handler is attached now but runs only when the row's DataBind reaches this link.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control72);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        11616,
                        94,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Sets ip6AddressLink's text from the row's IP6Address field. The sender must be a
        /// CMSGridLink whose BindingContainer is a GridItem, or a cast throws InvalidCastException.
        /// Eval throws when the item has no IP6Address member. Null and DBNull give an empty
        /// string, so a row with only the other address shows one blank link.
        /// </summary>
        public void __DataBinding__control72(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink target = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));

            #pragma warning disable 219
            System.Object Container = target.BindingContainer;
            #pragma warning restore 219
            

            #pragma warning disable 219
            // As in the other handlers, the cast enforces that the link sits in a grid row.
            Telerik.Web.UI.GridItem dataItem = ((Telerik.Web.UI.GridItem)(Container));
            #pragma warning restore 219
            
            
            #line 275 "devices/deskstations/deskstations.ascx"
            // The value is formatted with the current culture, and a null value turns into "".
            target.Text = System.Convert.ToString(Eval("IP6Address"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Whitespace literal that closes the IPAddress div after ip6AddressLink, adding only a
        /// newline and indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 277 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 277 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "\r\n                            ";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        11710,
                        30,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the IPAddress cell's div with class RadGrid_CMS_Item and attaches five children
        /// in render order: leading whitespace, ipAddressLink, separating whitespace,
        /// ip6AddressLink, and trailing whitespace. Each AddParsedSubObject appends, so reordering
        /// the calls swaps where the two links appear. TemplateControl is set before the children
        /// are built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control68() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            #line 268 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            
            #line 270 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl1;
            
            #line 269 "devices/deskstations/deskstations.ascx"
            __ctrl1 = this.__BuildControl__control69();
            
            #line default
            #line hidden
            
            #line 269 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            // Each link builder subscribes its own DataBinding handler, so both links bind
            // automatically with the row.
            Velrarix.CMS.Web.Controls.CMSGridLink __ctrl2;
            
            #line 271 "devices/deskstations/deskstations.ascx"
            __ctrl2 = this.__BuildControl__control70();
            
            #line default
            #line hidden
            
            #line 271 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 273 "devices/deskstations/deskstations.ascx"
            __ctrl3 = this.__BuildControl__control71();
            
            #line default
            #line hidden
            
            #line 273 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            // The second link comes after the separating literal; attaching it earlier would put
            // the two links next to each other with no whitespace between them.
            Velrarix.CMS.Web.Controls.CMSGridLink __ctrl4;
            
            #line 275 "devices/deskstations/deskstations.ascx"
            __ctrl4 = this.__BuildControl__control72();
            
            #line default
            #line hidden
            
            #line 275 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            
            #line 277 "devices/deskstations/deskstations.ascx"
            __ctrl5 = this.__BuildControl__control73();
            
            #line default
            #line hidden
            
            #line 277 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
            // Registered last, after all five children are attached.
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        11411,
                        335,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that follows the IPAddress div in the cell. Its TemplateControl is
        /// set to this control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control74() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 282 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 282 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "\r\n                        ";
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        11746,
                        26,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Item template body for the IPAddress column, called once per row with that row's cell
        /// container. It attaches leading whitespace, the div holding both links, and trailing
        /// whitespace, in that order. Fresh instances each time keep every row's pair of links
        /// independent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control66(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            
            #line 264 "devices/deskstations/deskstations.ascx"
            __ctrl1 = this.__BuildControl__control67();
            
            #line default
            #line hidden
            
            #line 264 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            
            #line 267 "devices/deskstations/deskstations.ascx"
            __ctrl2 = this.__BuildControl__control68();
            
            #line default
            #line hidden
            
            #line 267 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 282 "devices/deskstations/deskstations.ascx"
            __ctrl3 = this.__BuildControl__control74();
            
            #line default
            #line hidden
            
            #line 282 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Builds the IPAddress column. It sets no HeaderStyle.Width, so unlike the other columns
        /// its width is left to the grid's layout. UniqueName and SortExpression are both
        /// "IPAddress", and the header comes from the local resource IPAddressColumnText. The cells
        /// show both IPAddress and IP6Address, but sorting orders rows by IPAddress only. For
        /// example, two rows with the same IPAddress and different IP6Address values are not
        /// ordered by the second value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control65() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            
            #line 167 "devices/deskstations/deskstations.ascx"
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            #line default
            #line hidden
            System.Web.UI.CompiledBindableTemplateBuilder __tb;
            
            #line 204 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).UniqueName = "IPAddress";
            
            #line default
            #line hidden
            
            #line 231 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).SortExpression = "IPAddress";
            
            #line default
            #line hidden
            
            #line 276 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).HeaderText = System.Convert.ToString(GetLocalResourceObject("IPAddressColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 255 "devices/deskstations/deskstations.ascx"
            // control66 becomes the per-row build method for this column.
            __tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control66), null);
            
            #line default
            #line hidden
            
            #line 167 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridTemplateColumn)(__ctrl)).ItemTemplate = __tb;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace literal that opens each MACAddress cell, before its div. Its
        /// TemplateControl is set to this control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 300 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 300 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "\r\n                            ";
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12077,
                        30,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed first inside the MACAddress div, ahead of itemMACText. It sets
        /// no TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control79() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 305 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 305 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "\r\n                                ";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12152,
                        34,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the itemMACText literal for the MACAddress cell. Like itemTypeText, it starts
        /// with empty Text and has no DataBinding handler, so binding the row leaves it empty. Text
        /// must be assigned to the row's copy, found by the ID itemMACText. It uses the activator
        /// when one is set and otherwise constructs the literal directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control80() {
            System.Web.UI.WebControls.Literal __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                
                #line 307 "devices/deskstations/deskstations.ascx"
                __ctrl = new System.Web.UI.WebControls.Literal();
                
                #line default
                #line hidden
            }
            
            #line 307 "devices/deskstations/deskstations.ascx"
            // The ID is the only way to reach this literal in a given row, since it binds nothing
            // itself.
            __ctrl.ID = "itemMACText";
            
            #line default
            #line hidden
            
            #line 307 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12186,
                        55,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that closes the MACAddress div after itemMACText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control81() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 309 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 309 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "\r\n                            ";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12241,
                        30,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the MACAddress cell's div with class RadGrid_CMS_Item and attaches leading
        /// whitespace, the itemMACText literal and trailing whitespace, in that order. The div has
        /// no ID and no binding; its only content is whatever gets assigned to itemMACText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control78() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            #line 304 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            
            #line 306 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl1;
            
            #line 305 "devices/deskstations/deskstations.ascx"
            __ctrl1 = this.__BuildControl__control79();
            
            #line default
            #line hidden
            
            #line 305 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            // The literal is added empty, as built by __BuildControl__control80.
            System.Web.UI.WebControls.Literal __ctrl2;
            
            #line 307 "devices/deskstations/deskstations.ascx"
            __ctrl2 = this.__BuildControl__control80();
            
            #line default
            #line hidden
            
            #line 307 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 309 "devices/deskstations/deskstations.ascx"
            __ctrl3 = this.__BuildControl__control81();
            
            #line default
            #line hidden
            
            #line 309 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            // Trace registration is the div's final step before it is returned.
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12107,
                        170,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that follows the MACAddress div in the cell. Its TemplateControl is
        /// set to this control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control82() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 314 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 314 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "\r\n                        ";
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12277,
                        26,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Item template body for the MACAddress column, called once per row with that row's cell
        /// container. It attaches leading whitespace, the div built by __BuildControl__control78
        /// and trailing whitespace, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control76(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            
            #line 300 "devices/deskstations/deskstations.ascx"
            __ctrl1 = this.__BuildControl__control77();
            
            #line default
            #line hidden
            
            #line 300 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            
            #line 303 "devices/deskstations/deskstations.ascx"
            __ctrl2 = this.__BuildControl__control78();
            
            #line default
            #line hidden
            
            #line 303 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 314 "devices/deskstations/deskstations.ascx"
            __ctrl3 = this.__BuildControl__control82();
            
            #line default
            #line hidden
            
            #line 314 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Builds the MACAddress column with a fixed 102-pixel header width. UniqueName and
        /// SortExpression are both "MACAddress", and the header comes from the local resource
        /// MACColumnText. Rows are built by __BuildControl__control76. Sorting uses the MACAddress
        /// field even though the cell's literal is not bound here, so the order follows the data
        /// field rather than any text assigned later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control75() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            
            #line 167 "devices/deskstations/deskstations.ascx"
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            #line default
            #line hidden
            System.Web.UI.CompiledBindableTemplateBuilder __tb;
            
            #line 204 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).HeaderStyle.Width = new System.Web.UI.WebControls.Unit(102, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 204 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).UniqueName = "MACAddress";
            
            #line default
            #line hidden
            
            #line 231 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).SortExpression = "MACAddress";
            
            #line default
            #line hidden
            
            #line 278 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).HeaderText = System.Convert.ToString(GetLocalResourceObject("MACColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 255 "devices/deskstations/deskstations.ascx"
            // The builder wraps control76 with no extraction method, matching the other columns.
            __tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control76), null);
            
            #line default
            #line hidden
            
            #line 167 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridTemplateColumn)(__ctrl)).ItemTemplate = __tb;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace literal that opens each FirmwareVersion cell, before its panel.
        /// Its TemplateControl is set to this control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control85() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 318 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 318 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "\r\n                            ";
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12630,
                        30,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed first inside the firmware panel, ahead of firmwareVersionText.
        /// It sets no TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control87() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 323 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 323 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "\r\n                                ";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12739,
                        34,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the firmwareVersionText literal, the only data-bound literal in these cells. It
        /// uses the activator when one is set and otherwise constructs the literal directly. Its ID
        /// is set and its DataBinding handler subscribed, so its text comes from the
        /// FirmwareVersion field when the row is bound. Unlike the links, no stylesheet skin is
        /// applied to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control88() {
            System.Web.UI.WebControls.Literal __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                
                #line 325 "devices/deskstations/deskstations.ascx"
                __ctrl = new System.Web.UI.WebControls.Literal();
                
                #line default
                #line hidden
            }
            
            #line 325 "devices/deskstations/deskstations.ascx"
            __ctrl.ID = "firmwareVersionText";
            
            #line default
            #line hidden
            
            #line 325 "devices/deskstations/deskstations.ascx"
            // Attaching the handler is what separates this literal from itemTypeText and
            // itemMACText, which stay empty on binding.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control88);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12773,
                        93,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Sets firmwareVersionText's text from the row's FirmwareVersion field. The sender is cast
        /// to Literal and its BindingContainer to GridItem, and either cast throws
        /// InvalidCastException if the literal is used elsewhere. Eval throws when no item is being
        /// bound or when the item has no FirmwareVersion member. Null and DBNull become an empty
        /// string, leaving the panel empty of text.
        /// </summary>
        public void __DataBinding__control88(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target = ((System.Web.UI.WebControls.Literal)(sender));

            #pragma warning disable 219
            System.Object Container = target.BindingContainer;
            #pragma warning restore 219
            

            #pragma warning disable 219
            // The cast requires a grid row as the binding container before the field is read.
            Telerik.Web.UI.GridItem dataItem = ((Telerik.Web.UI.GridItem)(Container));
            #pragma warning restore 219
            
            
            #line 325 "devices/deskstations/deskstations.ascx"
            // The value is formatted with CurrentCulture. A string such as "2.4.1" passes through
            // unchanged, while a numeric value such as 2.5 would show as 2,5 under a culture that
            // uses a comma decimal separator.
            target.Text = System.Convert.ToString(Eval("FirmwareVersion"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Whitespace literal that closes the firmware panel after firmwareVersionText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control89() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 327 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 327 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "\r\n                            ";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12866,
                        30,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the FirmwareVersion cell's container as a Panel rather than a plain div. A Panel
        /// is a web control that renders a div, takes a skin, and here gets the ID
        /// divfirmwareVersionText, so each row's copy can be found by ID, which the plain divs of
        /// the other cells cannot be. Its children are leading whitespace, the bound
        /// firmwareVersionText literal, and trailing whitespace, attached in render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControl__control86() {
            System.Web.UI.WebControls.Panel __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                // When an activator is set, the panel is taken from it and cast, which throws if
                // the provider returns a different type.
                __ctrl = ((System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Panel))));
            }
            else {
                
                #line 322 "devices/deskstations/deskstations.ascx"
                __ctrl = new System.Web.UI.WebControls.Panel();
                
                #line default
                #line hidden
            }
            
            #line 322 "devices/deskstations/deskstations.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 322 "devices/deskstations/deskstations.ascx"
            // The skin is applied before the ID and class attribute, so those later settings are
            // not overwritten by the skin.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 322 "devices/deskstations/deskstations.ascx"
            // This is the ID a row-level lookup must use to reach the firmware panel.
            __ctrl.ID = "divfirmwareVersionText";
            
            #line default
            #line hidden
            
            #line 322 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            // Children are attached only after the panel's own properties are set, the same order
            // used for the div containers.
            System.Web.UI.LiteralControl __ctrl1;
            
            #line 323 "devices/deskstations/deskstations.ascx"
            __ctrl1 = this.__BuildControl__control87();
            
            #line default
            #line hidden
            
            #line 323 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Literal __ctrl2;
            
            #line 325 "devices/deskstations/deskstations.ascx"
            __ctrl2 = this.__BuildControl__control88();
            
            #line default
            #line hidden
            
            #line 325 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 327 "devices/deskstations/deskstations.ascx"
            __ctrl3 = this.__BuildControl__control89();
            
            #line default
            #line hidden
            
            #line 327 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            // Trace registration comes after all three children are attached.
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12660,
                        248,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that follows the firmware panel in the cell. Its TemplateControl is
        /// set to this control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control90() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 332 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 332 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "\r\n                        ";
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12908,
                        26,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Item template body for the FirmwareVersion column, called once per row with that row's
        /// cell container. It attaches leading whitespace, the panel built by
        /// __BuildControl__control86 and trailing whitespace, in that order. Each call builds a new
        /// panel and literal, so every row binds its own firmware text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control84(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            
            #line 318 "devices/deskstations/deskstations.ascx"
            __ctrl1 = this.__BuildControl__control85();
            
            #line default
            #line hidden
            
            #line 318 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Panel __ctrl2;
            
            #line 321 "devices/deskstations/deskstations.ascx"
            __ctrl2 = this.__BuildControl__control86();
            
            #line default
            #line hidden
            
            #line 321 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 332 "devices/deskstations/deskstations.ascx"
            __ctrl3 = this.__BuildControl__control90();
            
            #line default
            #line hidden
            
            #line 332 "devices/deskstations/deskstations.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Builds the FirmwareVersion column with a fixed 78-pixel header width. UniqueName and
        /// SortExpression are both "FirmwareVersion", and the header comes from the local resource
        /// FirmwareVersionColumnText. Rows are built by __BuildControl__control84. The sort key and
        /// the field the cell binds are the same, so sorted order matches the displayed text for
        /// string values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control83() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            
            #line 167 "devices/deskstations/deskstations.ascx"
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            #line default
            #line hidden
            System.Web.UI.CompiledBindableTemplateBuilder __tb;
            
            #line 204 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).HeaderStyle.Width = new System.Web.UI.WebControls.Unit(78, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 204 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).UniqueName = "FirmwareVersion";
            
            #line default
            #line hidden
            
            #line 231 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).SortExpression = "FirmwareVersion";
            
            #line default
            #line hidden
            
            #line 279 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridColumn)(__ctrl)).HeaderText = System.Convert.ToString(GetLocalResourceObject("FirmwareVersionColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 255 "devices/deskstations/deskstations.ascx"
            // With no extraction method, edits made in this column's template are not read back
            // through the template.
            __tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control84), null);
            
            #line default
            #line hidden
            
            #line 167 "devices/deskstations/deskstations.ascx"
            ((Telerik.Web.UI.GridTemplateColumn)(__ctrl)).ItemTemplate = __tb;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates a whitespace literal of a newline and indentation, sets its TemplateControl to
        /// this control, and registers trace data before returning it. Nothing in this document
        /// calls this method, so where it is placed depends on its caller.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control93() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 347 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 347 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "\r\n                            ";
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        13227,
                        30,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates a whitespace literal with deeper indentation than the one above. It leaves
        /// TemplateControl unset and registers trace data before returning. Like
        /// __BuildControl__control93, it is not called by any method in this document.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control95() {
            System.Web.UI.LiteralControl __ctrl;
            
            #line 352 "devices/deskstations/deskstations.ascx"
            __ctrl = new System.Web.UI.LiteralControl();
            
            #line default
            #line hidden
            
            #line 352 "devices/deskstations/deskstations.ascx"
            __ctrl.Text = "\r\n                                ";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        13302,
                        34,
                        true});
            return __ctrl;
        }
    }
}
