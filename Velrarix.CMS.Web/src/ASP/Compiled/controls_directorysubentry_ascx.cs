/*
 * Builds the control tree for a directory sub-entry row: one HTML table row whose four cells hold
 * a type drop-down, an address text box, a default radio button, and two custom validators.
 * FrameworkInitialize runs the base setup and then __BuildControlTree. That method calls one
 * builder per child in markup order and appends each result with AddParsedSubObject, so call order
 * is render order. Each server-control builder creates its control through the registered
 * WebObjectActivator when one exists, stores it in the inherited field of the same name,
 * configures it, and passes it to a trace hook. The hook is a MethodInfo resolved once per type by
 * reflection and skipped when it is absent.
 */
#pragma warning disable 1591

namespace ASP
{


    /// <summary>
    /// controls_directorysubentry_ascx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_directorysubentry_ascx : global::Velrarix.CMS.Web.Controls.DirectorySubEntry
    {

        /// <summary>
        /// Static flag shared by every instance of this control; it is false until the first
        /// constructor run sets it.
        /// </summary>
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_directorysubentry_ascx()
        {
            // The app-relative path links this instance to its .ascx markup location, which
            // ASP.NET uses when resolving app-relative URLs and resources for the control.
            this.AppRelativeVirtualPath = "~/Controls/DirectorySubEntry.ascx";

            // Only the first instance takes this branch; later instances find the flag already
            // true and skip it.
            if ((global::ASP.controls_directorysubentry_ascx.@__initialized == false))
            {
                global::ASP.controls_directorysubentry_ascx.@__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static System.Reflection.MethodInfo PageInspector_LoadHelperMethod(string helperName)
        {
            // Looks up the tracing helper type by assembly-qualified name with throwOnError and
            // ignoreCase both false, so a type that cannot be found yields null instead of an
            // exception. The method is then found by its exact public name.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null))
            {
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        private void PageInspector_SetTraceData(object[] parameters)
        {
            // Invoke is called with a null target, so the hook has to be a static method. The
            // builder's argument array is passed through unchanged.
            if ((PageInspector_SetTraceDataMethod != null))
            {
                PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(
    "\r\n\r\n<tr>\r\n    <td>\r\n        ");
            // Passes the new control, a null, two integers and a flag to the trace hook exactly as
            // given. In this type the flag is true for every literal markup builder and false for
            // every server control builder. When no hook was found, the call does nothing.
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        275,
                        28,
                        true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlType()
        {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;

            // When the application has registered a WebObjectActivator, the drop-down is resolved
            // through it; otherwise it is constructed directly. The activator must return an
            // instance, because a null result passes the cast and then fails at
            // ApplyStyleSheetSkin below.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }

            // Storing the instance in the inherited ddlType field before configuring it gives the
            // base class a reference to the same control that is added to the tree.
            this.ddlType = @__ctrl;
            // The theme skin is applied before ID and the other properties are assigned, so the
            // explicit values set below override anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlType";
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.NoSelectionItemText = "";
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        303,
                        110,
                        false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(
    "\r\n    </td>\r\n    <td>\r\n        ");
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        413,
                        31,
                        true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtAddress()
        {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;

            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }

            this.txtAddress = @__ctrl;
            // Unlike the other children, the text box is not skinned. It is initialized as a user
            // control against the hosting page before it joins the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtAddress";
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        444,
                        56,
                        false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(
    "\r\n    </td>\r\n    <td>\r\n        ");
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        500,
                        31,
                        true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSRadioButton __BuildControlradioButtonDefault()
        {
            global::Velrarix.CMS.Web.Controls.CMSRadioButton @__ctrl;

            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSRadioButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSRadioButton))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSRadioButton();
            }

            this.radioButtonDefault = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radioButtonDefault";
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        531,
                        68,
                        false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(
    "\r\n    </td>\r\n    <td>\r\n        ");
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        599,
                        31,
                        true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalDefaultSubEntryIsNotBlank()
        {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;

            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else
            {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }

            this.valDefaultSubEntryIsNotBlank = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valDefaultSubEntryIsNotBlank";
            @__ctrl.EnableClientScript = true;
            // The message is read from the global resource class Error under key
            // DefaultSubEntryCantEmpty. Convert.ToString turns a null lookup result into an empty
            // string instead of throwing.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "DefaultSubEntryCantEmpty"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps exactly one subscription to the base
            // class's ValidateDefaultSubEntryIsNotBlank. This holds even if the activator hands
            // back an instance that already has the handler, because delegates to the same method
            // on the same target compare equal. Without the removal, such an instance would run
            // the check twice per validation.
            @__ctrl.ServerValidate -= new global::System.Web.UI.WebControls.ServerValidateEventHandler(base.ValidateDefaultSubEntryIsNotBlank);
            @__ctrl.ServerValidate += new global::System.Web.UI.WebControls.ServerValidateEventHandler(base.ValidateDefaultSubEntryIsNotBlank);
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        630,
                        243,
                        false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(
    "\r\n        ");
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        873,
                        10,
                        true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalSubEntryAddress()
        {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;

            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else
            {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }

            this.valSubEntryAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valSubEntryAddress";
            @__ctrl.EnableClientScript = true;
            // Same single-subscription pattern, here for the base class's ValidateSubEntryAddress
            // handler.
            @__ctrl.ServerValidate -= new global::System.Web.UI.WebControls.ServerValidateEventHandler(base.ValidateSubEntryAddress);
            @__ctrl.ServerValidate += new global::System.Web.UI.WebControls.ServerValidateEventHandler(base.ValidateSubEntryAddress);
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        883,
                        144,
                        false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(
    "\r\n    </td>\r\n</tr>\r\n");
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1027,
                        20,
                        true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(controls_directorysubentry_ascx __ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1;

            // The sequence of AddParsedSubObject calls fixes both child order and render order.
            // Traced with the literals, the output is: tr and td, drop-down, cell break, text box,
            // cell break, radio button, cell break, blank-check validator, whitespace, address
            // validator, then closing td and tr. Swapping a literal with a control would move that
            // control outside its cell.
            @__ctrl1 = this.__BuildControl__control3();
            __ctrl.AddParsedSubObject(@__ctrl1);

            global::ASP.controls_directorysubentry_ascx @__ctrl2;

            // @__ctrl2 is the same object as __ctrl, so every later child is appended to this
            // control itself, directly after the first literal.
            @__ctrl2 = __ctrl;

            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl3;

            @__ctrl3 = this.__BuildControlddlType();
            @__ctrl2.AddParsedSubObject(@__ctrl3);

            global::System.Web.UI.LiteralControl @__ctrl4;

            @__ctrl4 = this.__BuildControl__control4();
            @__ctrl2.AddParsedSubObject(@__ctrl4);

            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl5;

            @__ctrl5 = this.__BuildControltxtAddress();
            @__ctrl2.AddParsedSubObject(@__ctrl5);

            global::System.Web.UI.LiteralControl @__ctrl6;

            @__ctrl6 = this.__BuildControl__control5();
            @__ctrl2.AddParsedSubObject(@__ctrl6);

            global::Velrarix.CMS.Web.Controls.CMSRadioButton @__ctrl7;

            @__ctrl7 = this.__BuildControlradioButtonDefault();
            @__ctrl2.AddParsedSubObject(@__ctrl7);

            global::System.Web.UI.LiteralControl @__ctrl8;

            @__ctrl8 = this.__BuildControl__control6();
            @__ctrl2.AddParsedSubObject(@__ctrl8);

            global::System.Web.UI.WebControls.CustomValidator @__ctrl9;

            @__ctrl9 = this.__BuildControlvalDefaultSubEntryIsNotBlank();
            @__ctrl2.AddParsedSubObject(@__ctrl9);

            global::System.Web.UI.LiteralControl @__ctrl10;

            @__ctrl10 = this.__BuildControl__control7();
            @__ctrl2.AddParsedSubObject(@__ctrl10);

            global::System.Web.UI.WebControls.CustomValidator @__ctrl11;

            @__ctrl11 = this.__BuildControlvalSubEntryAddress();
            @__ctrl2.AddParsedSubObject(@__ctrl11);

            global::System.Web.UI.LiteralControl @__ctrl12;

            @__ctrl12 = this.__BuildControl__control8();
            @__ctrl2.AddParsedSubObject(@__ctrl12);
        }

        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // Narrows the inherited Profile to DefaultProfile; the cast throws
                // InvalidCastException if the request's profile is of another type.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new global::ASP.global_asax ApplicationInstance
        {
            get
            {
                // Narrows the running application object to global_asax; the cast throws if that
                // object is of a different class.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The base setup must run before the tree is built. Once __BuildControlTree returns,
            // ddlType, txtAddress, radioButtonDefault and both validator fields are set, so later
            // lifecycle stages can rely on them.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }

        /// <summary>
        /// Resolved once when the type is initialized and shared by all instances. It stays null
        /// when the helper type or its SetTraceData method cannot be found, which turns every trace
        /// call in this type into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo PageInspector_SetTraceDataMethod = PageInspector_LoadHelperMethod("SetTraceData");
    }
}
#pragma warning restore 1591
