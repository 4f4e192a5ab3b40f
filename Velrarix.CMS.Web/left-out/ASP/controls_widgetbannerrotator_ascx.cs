/*
 * Builds the banner rotator user control as a table cell that centers a Telerik RadRotator, where
 * each rotator item shows one data-bound label. FrameworkInitialize calls __BuildControlTree,
 * which adds the opening cell markup, the rotator and the closing markup in render order. The
 * rotator's item template calls __BuildControl__control3 once per item. Each item's label takes
 * its text and CSS class from the current data item when it data-binds. Every built control is
 * also handed to an optional tracing helper, which is looked up once by reflection and skipped
 * when it cannot be loaded.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///widgetbannerrotator_ascx class.
    ///</summary>
    ///<remarks>
    ///Auto-generated class.
    ///</remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class controls_widgetbannerrotator_ascx : global::Velrarix.CMS.Web.Controls.WidgetBannerRotator {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_widgetbannerrotator_ascx() {
            // Relative URLs inside the control resolve against the folder of this app-relative
            // path.
            this.AppRelativeVirtualPath = "~/Controls/WidgetBannerRotator.ascx";
            // The flag is static, so only the first instance ever constructed finds it false and
            // sets it; later instances skip the block.
            if ((global::ASP.controls_widgetbannerrotator_ascx.@__initialized == false)) {
                global::ASP.controls_widgetbannerrotator_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        ///Profile property.
        ///</summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the request's profile to DefaultProfile; the cast throws if the configured
                // profile has another type.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///ApplicationInstance property.
        ///</summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        ///__control2 control.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opening markup: blank lines, then a full-width td with centered content. Its closing
            // tag comes from __BuildControl__control7, so the two must be edited together.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<td width=\"100%\" align=\"center\">\r\n    ");
            // The helper is invoked by reflection, so this array must match its SetTraceData
            // parameter list in count and order.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        183,
                        42,
                        true});
            return @__ctrl;
        }

        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // With throwOnError false, a tracing assembly that cannot be found yields null instead
            // of an exception; ignoreCase false keeps the name match exact.
            global::System.Type helpersType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.Brow" +
                    "serLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
                    "3a", false, false);
            if ((helpersType != null)) {
                // GetMethod returns null when no public method has this name, which also turns
                // tracing off.
                return helpersType.GetMethod(helperName);
            }
            return null;
        }

        private void __PageInspector_SetTraceData(object[] parameters) {
            // If the helper was not found the call does nothing, so building the control never
            // depends on the tracing assembly.
            if ((__PageInspector_SetTraceDataMethod != null)) {
                // The target is null because the helper method is static.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Looked up once when the type is initialized and shared by every instance, so the
        /// reflection cost is paid only once.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.controls_widgetbannerrotator_ascx.__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        ///__control4 control.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            // Tying the literal to this user control keeps it linked to this control's template
            // even though it lives inside a rotator item.
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n            ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        449,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        ///__control5 control.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When the runtime has an object activator configured, the label comes from it;
            // otherwise it is constructed directly.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            } else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            @__ctrl.TemplateControl = this;
            // The stylesheet skin is applied before the property values below are set, so those
            // explicit values win over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRotatorText";
            @__ctrl.EnableTheming = false;
            // Runs when the enclosing rotator item binds, which is the only place the label gets
            // its text and class.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control5);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        463,
                        148,
                        false});
            return @__ctrl;
        }
        
        public void __DataBinding__control5(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.RadRotatorItem Container = ((global::Telerik.Web.UI.RadRotatorItem)(target.BindingContainer));
            // Eval reads MyRotatorCssClass from the data item currently being bound, that is, the
            // rotator item holding this label. Convert.ToString turns a null value into an empty
            // string rather than throwing.
            target.CssClass = System.Convert.ToString(this.Eval("MyRotatorCssClass"), System.Globalization.CultureInfo.CurrentCulture);
            // Same lookup for the shown text, formatted with the current culture: a value of 1.5
            // renders as "1,5" under a culture that uses a decimal comma.
            target.Text = System.Convert.ToString(this.Eval("MyRotatorText"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        ///__control6 control.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "                            \r\n        ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        611,
                        38,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.Control @__ctrl) {
            // Builds one rotator item, made of whitespace, the bound label and whitespace. They
            // are added to the item container in that order, which is their render order.
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        ///wbRotator control.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadRotator __BuildControlwbRotator() {
            global::Telerik.Web.UI.RadRotator @__ctrl;
            // Same activator choice as for the label: the activator's instance when one is set,
            // otherwise a new rotator.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadRotator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadRotator))));
            } else {
                @__ctrl = new global::Telerik.Web.UI.RadRotator();
            }
            // Stores the instance in the wbRotator field inherited from the base control, through
            // which the code-behind reaches the rotator.
            this.wbRotator = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Each data item instantiates this template by calling __BuildControl__control3 with
            // the new item as its container. Every item therefore gets its own label and its own
            // binding handler.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.ID = "wbRotator";
            // Each frame stays for 4000 ms and the scroll to the next takes 500 ms, so each item
            // takes roughly 4.5 s.
            @__ctrl.FrameDuration = 4000;
            @__ctrl.ScrollDuration = 500;
            @__ctrl.ScrollDirection = Telerik.Web.UI.RotatorScrollDirection.Up;
            // Height and ItemHeight are both 24 px, so the 320 px wide viewport shows exactly one
            // item (24 / 24 = 1) as items scroll upward.
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(24);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(320);
            @__ctrl.ItemHeight = System.Web.UI.WebControls.Unit.Pixel(24);
            @__ctrl.CssClass = "widgetBannerRotator";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        225,
                        466,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        ///__control7 control.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the td opened in __BuildControl__control2.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n</td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        691,
                        7,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(controls_widgetbannerrotator_ascx __ctrl) {
            // Render order is opening cell markup, rotator, then closing markup. Reordering these
            // calls would place the rotator outside the cell.
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control2();
            __ctrl.AddParsedSubObject(__ctrl1);
            Telerik.Web.UI.RadRotator __ctrl2 = this.__BuildControlwbRotator();
            __ctrl.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control7();
            __ctrl.AddParsedSubObject(__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first. The children are then built, so they exist before
            // later lifecycle stages such as Init and Load reach them.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        private static bool @__initialized;
    }
}

#pragma warning restore 1591
