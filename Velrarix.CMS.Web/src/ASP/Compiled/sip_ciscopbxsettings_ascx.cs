/*
 * Builds the server-side control tree for the user control at ~/SIP/CiscoPBXSettings.ascx,
 * deriving from the CiscoPBXSettings code-behind class and filling that class's control fields.
 * FrameworkInitialize calls __BuildControlTree, which adds one CMSFieldSet. The fieldset's builder
 * then calls every small builder in document order, mixing literal HTML fragments that form a
 * table with labels, text boxes, validators, a drop-down, check boxes and three server-side table
 * rows assembled from cell builders. Each control builder takes its instance from
 * HttpRuntime.WebObjectActivator when one is registered and constructs it directly otherwise. It
 * then hands the finished control to __PageInspector_SetTraceData, which forwards to a reflected
 * static helper only when that helper type could be loaded.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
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

#pragma warning disable 1591

namespace ASP
{
    /// <summary>
    /// Concrete control class for the settings markup: creating it and running FrameworkInitialize
    /// yields the populated form. The fields it assigns, such as lblTFTPServer, txtTFTPServer and
    /// the validators, belong to the base class, so base-class code finds them null until the tree
    /// has been built.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class sip_ciscopbxsettings_ascx : Velrarix.CMS.Web.SIP.CiscoPBXSettings
    {
        
        /// <summary>
        /// Static, so one value is shared by every instance in the application domain; the
        /// constructor sets it to true on the first construction and it keeps that value for the
        /// domain's lifetime.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// The constructor only records the virtual path; no child control exists yet. The whole
        /// tree is created later, when the framework calls FrameworkInitialize on this instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public sip_ciscopbxsettings_ascx()
        {
            // Fixing the app-relative path ties path-based lookups to the .ascx location,
            // including the local resource set that GetLocalResourceObject reads for the label
            // captions and the fieldset caption below.
            this.AppRelativeVirtualPath = "~/SIP/CiscoPBXSettings.ascx";
            if ((global::ASP.sip_ciscopbxsettings_ascx.__initialized == false))
            {
                global::ASP.sip_ciscopbxsettings_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile is not a DefaultProfile, and the getter needs a current HttpContext to
        /// work. It is evaluated on every access, with nothing cached.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Exposes the running HttpApplication as the application's global_asax class. The cast
        /// throws if the application instance is of any other type, and like Profile it is re-read
        /// from the context on each access.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Opening markup fragment: it starts the table, its first row and the first cell, so the
        /// primary server label that follows renders inside that cell. The closing tags come from
        /// later literals, so every literal in this control must keep its place in the fieldset's
        /// child order, or the rendered HTML would be malformed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control3()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                ");

            #line 262 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Hands the literal and a fixed argument list to the trace helper. The final flag is true in every
// literal builder and false in every other builder in this class. When the helper type was not
// found this call does nothing, so the literal is returned unchanged either way.
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        262,
        63,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Static cache for method read from native assembly
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Read a method from native assembly
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // Type.GetType with throwOnError set to false returns null instead of throwing when
            // the named assembly or type cannot be loaded, so a deployment without the helper
            // assembly simply has tracing switched off. The second false keeps the type-name match
            // case-sensitive. This runs once, from the static field initializer, when the class is
            // first used.
            System.Type type = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, " +
"Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
"a", false, false);
            // A null type means no helper is present; null is returned and cached, and
            // __PageInspector_SetTraceData then skips every call for the life of the application
            // domain.
            if ((type != null))
            {
                // GetMethod(string) looks up a public method by name alone. It returns null when
                // no public method matches and throws AmbiguousMatchException when several public
                // overloads share the name; because this runs inside a static field initializer,
                // such a throw would surface as a TypeInitializationException for this control
                // class.
                return type.GetMethod(helperName);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Helper to invoke method from native assembly
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            // The cached MethodInfo was set once during type initialization, so when the helper is
            // missing the cost per built control is a single null comparison.
            if ((__PageInspector_SetTraceDataMethod != null))
            {
                // Invoke with a null target calls the method as static, and the array becomes its
                // argument list: each caller's five elements must match the helper's parameters in
                // count and type. Any exception thrown inside the helper reaches the builder
                // wrapped in a TargetInvocationException.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the caption for the primary server field. The instance is stored in lblTFTPServer
        /// before any property is set, so the base-class field already refers to it while it is
        /// being configured.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTFTPServer()
        {
            System.Web.UI.WebControls.Label __ctrl;
            // When a WebObjectActivator is registered, for example a dependency-injection
            // container, it supplies the instance. The result is cast directly and used at once,
            // so the activator must return a non-null Label (or subclass) for this type; a null
            // return would fail on the first property assignment below.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else
            {
                // Fallback when no activator is configured: a default-constructed Label with no
                // properties set yet.
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            // Assigning the base-class field here, before skinning and ID, is what lets the
            // code-behind use lblTFTPServer by name after FrameworkInitialize.
            this.lblTFTPServer = __ctrl;

            #line 325 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// The page's StyleSheetTheme skin is applied first; because ID and Text are assigned afterwards,
// the values written here override anything the skin sets for the same properties.
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 325 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// The ID makes the label addressable through FindControl within this control's naming container;
// renaming it changes the rendered client ID as well.
__ctrl.ID = "lblTFTPServer";

#line default
#line hidden
            
            #line 325 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// GetLocalResourceObject reads the key ConfigurationServerText from this control's local resources
// for the current UI culture. Convert.ToString turns a null lookup result into an empty string, so
// a missing entry yields an empty caption rather than an exception.
__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ConfigurationServerText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            #line 325 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// The trace call is the last step, after every property has been set, so the helper receives the
// fully configured label.
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        325,
        97,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the input cell of the first row, separating
        /// lblTFTPServer from txtTFTPServer among the fieldset's children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control4()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");

            #line 422 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        422,
        55,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Creates the primary server text box. Both reqTFTPServer and validTFTPServer locate it
        /// through the string ID txtTFTPServer, so renaming the ID without updating their
        /// ControlToValidate would make those validators throw when they look the control up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private CMSTextBox __BuildControltxtTFTPServer()
        {
            CMSTextBox __ctrl;
            // Same resolution rule as the other builders: activator first, direct construction
            // otherwise, and a non-null CMSTextBox is required for the cast result to be usable.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else
            {
                __ctrl = new CMSTextBox();
            }
            // The field is set before the control is initialized. The cast to UserControl shows
            // that CMSTextBox is itself a user control, so it is explicitly initialized against
            // this page, since it is not created through LoadControl.
            this.txtTFTPServer = __ctrl;

            #line 477 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden

            #line 477 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.Control)(__ctrl)).ID = "txtTFTPServer";

#line default
#line hidden
            
            #line 477 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Fixed 270-pixel width, the same value given to every text box and to the drop-down in this form,
// so the inputs line up in the second column.
__ctrl.Width = new System.Web.UI.WebControls.Unit(270D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

            #line 477 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Traced after the width is set, so the helper sees the text box with its final ID and width.
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        477,
        73,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between the text box and its first validator; it adds no markup
        /// and only keeps the rendered source indented.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control5()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n                ");

            #line 550 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        550,
        18,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Required-field check for the primary server. It fails when the trimmed text equals the
        /// trimmed InitialValue, which is empty by default, so blank or whitespace-only input is
        /// rejected. It is the only check that catches a blank primary value, since the custom
        /// validator is not raised for empty text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlreqTFTPServer()
        {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.reqTFTPServer = __ctrl;

            #line 568 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// The skin goes on before ControlToValidate and ErrorMessage, so those explicit values win over
// any skin defaults.
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 568 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "reqTFTPServer";

#line default
#line hidden
            
            #line 568 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// ControlToValidate is a string ID resolved within the same naming container at validation time,
// not an object reference; txtTFTPServer must exist there when validation runs.
__ctrl.ControlToValidate = "txtTFTPServer";

#line default
#line hidden
            
            #line 568 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// The message comes from the global resource class Error under key TFTPServerRequired. Global
// resources are shared by the whole application, unlike the per-control local keys used for the
// captions; a null lookup gives an empty message.
__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "TFTPServerRequired"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            #line 568 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// The validator is traced only after its target and message are set.
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        568,
        178,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Indentation literal placed between the two validators of the primary server field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control6()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n                ");

            #line 746 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        746,
        18,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Server-side address check for the primary server text. With ValidateEmptyText left at
        /// its default of false, ServerValidate is not raised for empty or whitespace input, so the
        /// handler sees only non-blank values and reqTFTPServer covers the blank case. No
        /// ClientValidationFunction is assigned, so this check runs only on the server during
        /// postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalidTFTPServer()
        {
            System.Web.UI.WebControls.CustomValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validTFTPServer = __ctrl;

            #line 764 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 764 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "validTFTPServer";

#line default
#line hidden
            
            #line 764 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Points at the same text box as reqTFTPServer; both validators run independently, so a value can
// fail one while passing the other.
__ctrl.ControlToValidate = "txtTFTPServer";

#line default
#line hidden
            
            #line 764 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Uses the InvalidAddress message, the same key the backup server's address validator uses, so
// both fields report a bad address with identical wording.
__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidAddress"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            
            #line 764 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Removing the handler before adding it guarantees exactly one subscription. On this freshly
// created validator the removal finds nothing, and the net effect is that the handler runs once
// per validation.
__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.validTFTPServerAddress_ServerValidate);

#line default
#line hidden
            
            #line 764 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// validTFTPServerAddress_ServerValidate is defined in the base class; it receives
// ServerValidateEventArgs, whose Value holds the text box content and whose IsValid it sets.
__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.validTFTPServerAddress_ServerValidate);

#line default
#line hidden

            #line 764 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        764,
        248,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Closes the first row; the next child is the server-side row trTFTP_IP6Server, which
        /// renders its own tr markup between this literal and the one that opens the backup row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control7()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        ");

            #line 1012 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        1012,
        44,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Indentation inside the label cell of the IPv6 row; it becomes the first child of that
        /// cell, not of the fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control10()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n                ");

            #line 1115 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        1115,
        18,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Caption for the IPv6 server address, read from local key ConfigurationIP6ServerText.
        /// Unlike the primary server label, it is placed inside an HtmlTableCell object rather than
        /// directly in the fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTFTP_IP6Server()
        {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblTFTP_IP6Server = __ctrl;

            #line 1133 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 1133 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "lblTFTP_IP6Server";

#line default
#line hidden
            
            #line 1133 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// As with the other captions, a null resource value becomes an empty string here rather than an
// exception.
__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ConfigurationIP6ServerText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            #line 1133 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        1133,
        104,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Trailing indentation that closes the label cell's contents before the cell's own end tag
        /// is rendered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control11()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n            ");

            #line 1237 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        1237,
        14,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Assembles the label cell of the IPv6 row and returns it. AddParsedSubObject appends
        /// children in call order, so the cell holds indentation, the label, then indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9()
        {
            // The cell is created with new, not through the activator, and is stored in no field,
            // so code can reach it only through the row's Cells collection. The tag name td is
            // passed explicitly.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;

            #line 1115 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Children are created and appended one at a time; each builder runs to completion, including its
// trace call, before the next child is built.
__ctrl1 = this.__BuildControl__control10();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;

            #line 1133 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl2 = this.__BuildControllblTFTP_IP6Server();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;

            #line 1237 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl3 = this.__BuildControl__control11();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);

            #line 1111 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// The cell is traced only after its three children are attached, so each child is traced before
// its parent.
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        1111,
        145,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Indentation at the start of the IPv6 input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control13()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n                ");

            #line 1274 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        1274,
        18,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// IPv6 server text box. Only a pattern validator targets it and no required validator
        /// does, so leaving it empty passes validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private CMSTextBox __BuildControltxtTFTP_IP6Server()
        {
            CMSTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else
            {
                __ctrl = new CMSTextBox();
            }
            this.txtTFTP_IP6Server = __ctrl;

            #line 1292 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden

            #line 1292 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.Control)(__ctrl)).ID = "txtTFTP_IP6Server";

#line default
#line hidden
            
            #line 1292 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Same 270-pixel width as the primary server box, keeping the IPv6 input aligned with the other
// rows.
__ctrl.Width = new System.Web.UI.WebControls.Unit(270D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

            #line 1292 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        1292,
        77,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Indentation between the IPv6 text box and its pattern validator inside the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control14()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n                ");

            #line 1369 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        1369,
        18,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Pattern check for the IPv6 field. RegularExpressionValidator treats empty text as valid,
        /// which is what keeps the field optional. For non-empty text the match must start at index
        /// 0 and cover the full length, so a valid address followed by extra characters fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlvalidRegexTFTP_IP6Server()
        {
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.validRegexTFTP_IP6Server = __ctrl;

            #line 1387 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 1387 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "validRegexTFTP_IP6Server";

#line default
#line hidden
            
            #line 1387 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Resolved by ID within this naming container, which the cell and row do not change, since
// HtmlTableCell and HtmlTableRow are not naming containers.
__ctrl.ControlToValidate = "txtTFTP_IP6Server";
// The expression is read from a shared static member of WebCommon each time this builder runs, so
// every field using that member follows any change to it.
__ctrl.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP6AddressExpression;

#line default
#line hidden
            
            #line 1387 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Uses the global InvalidIP6 message, shared with the backup IPv6 validator.
__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidIP6"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            #line 1387 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        1387,
        167,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Trailing indentation closing the IPv6 input cell's contents.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control15()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n            ");

            #line 1554 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        1554,
        14,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Builds the input cell of the IPv6 row with five children in order: indentation, text
        /// box, indentation, pattern validator, indentation. Keeping the validator in the same cell
        /// as its text box makes its message render next to the input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12()
        {
            // Created directly with tag td and kept only through the row's cell collection, like
            // the label cell.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;

            #line 1274 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl1 = this.__BuildControl__control13();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            CMSTextBox __ctrl2;

            #line 1292 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl2 = this.__BuildControltxtTFTP_IP6Server();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;

            #line 1369 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl3 = this.__BuildControl__control14();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4;

            #line 1387 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// The validator is built after its text box, although validators resolve their target by ID at
// validation time, so build order alone would not break the lookup.
__ctrl4 = this.__BuildControlvalidRegexTFTP_IP6Server();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;

            #line 1554 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl5 = this.__BuildControl__control15();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);

            #line 1270 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        1270,
        303,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Fills a row's existing cell collection instead of returning a control. The order of Add
        /// calls is the column order: label cell first, input cell second; swapping them would swap
        /// the columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;

            #line 1111 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl1 = this.__BuildControl__control9();

#line default
#line hidden

            // Add places the cell in the row immediately, making the row its parent.
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;

            #line 1270 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl2 = this.__BuildControl__control12();

#line default
#line hidden

            // Second and last cell of this row; two columns match the two td elements of the
            // plain-HTML rows around it.
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the IPv6 row as a server control and stores it in trTFTP_IP6Server. Unlike the
        /// plain-HTML rows around it, this row exists as an object that base-class code can
        /// reference, for example to set its visibility as one unit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrTFTP_IP6Server()
        {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else
            {
                __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            // Stored in the base-class field before the cells exist; the field therefore points at
            // an empty row until __BuildControl__control8 returns.
            this.trTFTP_IP6Server = __ctrl;

            #line 1056 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "trTFTP_IP6Server";

#line default
#line hidden
            
            #line 1056 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Cells go into the row through its Cells collection rather than AddParsedSubObject, in the order
// __BuildControl__control8 adds them.
this.__BuildControl__control8(__ctrl.Cells);

#line default
#line hidden

            #line 1056 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// The row is traced after its two cells, completing a child-before-parent order for the whole row.
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        1056,
        532,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Opens the backup server row and its label cell in plain HTML, right after the IPv6 row's
        /// own markup ends.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control16()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td>\r\n                ");

            #line 1588 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        1588,
        50,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Caption for the backup server, stored in lblBackupTFTPServer and read from local key
        /// BackupConfigurationServerText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblBackupTFTPServer()
        {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblBackupTFTPServer = __ctrl;

            #line 1638 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 1638 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "lblBackupTFTPServer";

#line default
#line hidden
            
            #line 1638 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// A missing or null resource value again produces an empty caption.
__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("BackupConfigurationServerText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            #line 1638 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        1638,
        109,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Closes the backup label cell and opens its input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control17()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");

            #line 1747 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        1747,
        55,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Backup server text box, targeted by two custom validators: one checks the address and
        /// the other ties it to the primary value. Neither a required-field validator nor
        /// ValidateEmptyText is set for them, so a blank backup value passes both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private CMSTextBox __BuildControltxtBackupTFTPServer()
        {
            CMSTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else
            {
                __ctrl = new CMSTextBox();
            }
            this.txtBackupTFTPServer = __ctrl;

            #line 1802 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden

            #line 1802 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.Control)(__ctrl)).ID = "txtBackupTFTPServer";

#line default
#line hidden
            
            #line 1802 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Same fixed 270-pixel width as the primary server box.
__ctrl.Width = new System.Web.UI.WebControls.Unit(270D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

            #line 1802 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        1802,
        79,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Indentation between the backup text box and its first validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control18()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n                ");

            #line 1881 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        1881,
        18,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Address check for the backup server. It reuses validTFTPServerAddress_ServerValidate,
        /// the same handler as the primary server's validator, so one base-class method decides
        /// address validity for both fields; the validator passed as sender is what distinguishes
        /// the two calls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalidBackupTFTPServer()
        {
            System.Web.UI.WebControls.CustomValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validBackupTFTPServer = __ctrl;

            #line 1899 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 1899 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "validBackupTFTPServer";

#line default
#line hidden
            
            #line 1899 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ControlToValidate = "txtBackupTFTPServer";

#line default
#line hidden
            
            #line 1899 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Same InvalidAddress message as the primary server's validator.
__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidAddress"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            
            #line 1899 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// The remove-then-add pair leaves one subscription on this new validator, as in the primary
// server's validator.
__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.validTFTPServerAddress_ServerValidate);

#line default
#line hidden
            
            #line 1899 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Shares the handler with validTFTPServer; a change to that method affects both fields at once.
__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.validTFTPServerAddress_ServerValidate);

#line default
#line hidden

            #line 1899 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        1899,
        260,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Indentation between the backup server's two custom validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control19()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n                ");

            #line 2159 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        2159,
        18,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Ties the backup field to the primary one through the base-class handler
        /// validBackupTFTPRequiresPrimary_ServerValidate. Because ServerValidate is not raised for
        /// empty backup text, this rule is evaluated only when a backup value is entered: backup
        /// filled with primary blank reaches the handler, while both blank never does. In that
        /// first case reqTFTPServer also fails, so two messages can show.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalidBackupTFTPServerRequiresPrimary()
        {
            System.Web.UI.WebControls.CustomValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validBackupTFTPServerRequiresPrimary = __ctrl;

            #line 2177 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 2177 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "validBackupTFTPServerRequiresPrimary";

#line default
#line hidden
            
            #line 2177 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Validates the backup box, not the primary one; the primary value has to be read by the handler
// itself, since only the backup text arrives in the event arguments.
__ctrl.ControlToValidate = "txtBackupTFTPServer";

#line default
#line hidden
            
            #line 2177 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Message from global resource key BackupTFTPServerRequiresPrimary in class Error.
__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "BackupTFTPServerRequiresPrimary"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            
            #line 2177 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Removal first, as elsewhere, so the handler is attached exactly once.
__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.validBackupTFTPRequiresPrimary_ServerValidate);

#line default
#line hidden
            
            #line 2177 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Attaches the base-class rule handler; it runs during Page.Validate or the postback validation
// triggered by a control that causes validation.
__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.validBackupTFTPRequiresPrimary_ServerValidate);

#line default
#line hidden

            #line 2177 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        2177,
        300,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Closes the backup server row; the next child is the server-side backup IPv6 row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control20()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        ");

            #line 2477 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        2477,
        44,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Indentation at the start of the backup IPv6 label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control23()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n                ");

            #line 2586 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        2586,
        18,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Caption for the backup IPv6 address, stored in lblBackupTFTP_IP6Server and read from
        /// local key BackupConfigurationIP6ServerText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblBackupTFTP_IP6Server()
        {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblBackupTFTP_IP6Server = __ctrl;

            #line 2604 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 2604 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "lblBackupTFTP_IP6Server";

#line default
#line hidden
            
            #line 2604 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// A null resource value becomes an empty caption, matching the other labels.
__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("BackupConfigurationIP6ServerText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            #line 2604 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        2604,
        116,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Trailing indentation for the backup IPv6 label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control24()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n            ");

            #line 2720 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        2720,
        14,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Label cell of the backup IPv6 row, mirroring the primary IPv6 row: a directly created td
        /// holding indentation, the label and indentation, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control22()
        {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;

            #line 2586 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl1 = this.__BuildControl__control23();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;

            #line 2604 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl2 = this.__BuildControllblBackupTFTP_IP6Server();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;

            #line 2720 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl3 = this.__BuildControl__control24();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);

            #line 2582 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        2582,
        157,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Indentation at the start of the backup IPv6 input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control26()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n                ");

            #line 2757 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        2757,
        18,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Backup IPv6 text box; it is optional because only a pattern validator, which accepts
        /// empty text, targets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private CMSTextBox __BuildControltxtBackupTFTP_IP6Server()
        {
            CMSTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else
            {
                __ctrl = new CMSTextBox();
            }
            this.txtBackupTFTP_IP6Server = __ctrl;

            #line 2775 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden

            #line 2775 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.Control)(__ctrl)).ID = "txtBackupTFTP_IP6Server";

#line default
#line hidden
            
            #line 2775 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(270D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

            #line 2775 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        2775,
        83,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Indentation between the backup IPv6 box and its validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control27()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n                ");

            #line 2858 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        2858,
        18,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Pattern check for the backup IPv6 field, built the same way as the primary one: empty
        /// input passes, and non-empty input must match the shared IPv6 expression over its full
        /// length.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlvalidBackupRegexTFTP_IP6Server()
        {
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.validBackupRegexTFTP_IP6Server = __ctrl;

            #line 2876 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 2876 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "validBackupRegexTFTP_IP6Server";

#line default
#line hidden
            
            #line 2876 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ControlToValidate = "txtBackupTFTP_IP6Server";
// Same shared expression as the primary IPv6 validator, so both IPv6 fields always accept exactly
// the same inputs.
__ctrl.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP6AddressExpression;

#line default
#line hidden
            
            #line 2876 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidIP6"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            #line 2876 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        2876,
        179,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Trailing indentation closing the backup IPv6 input cell's contents.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control28()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n            ");

            #line 3055 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        3055,
        14,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Input cell of the backup IPv6 row, with five children in order: indentation, text box,
        /// indentation, validator, indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control25()
        {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;

            #line 2757 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl1 = this.__BuildControl__control26();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            CMSTextBox __ctrl2;

            #line 2775 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl2 = this.__BuildControltxtBackupTFTP_IP6Server();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;

            #line 2858 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl3 = this.__BuildControl__control27();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4;

            #line 2876 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl4 = this.__BuildControlvalidBackupRegexTFTP_IP6Server();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;

            #line 3055 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl5 = this.__BuildControl__control28();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);

            #line 2753 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        2753,
        321,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Fills the backup IPv6 row with its label cell and then its input cell; the Add order
        /// sets the column order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control21(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;

            #line 2582 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl1 = this.__BuildControl__control22();

#line default
#line hidden

            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;

            #line 2753 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl2 = this.__BuildControl__control25();

#line default
#line hidden

            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the backup IPv6 row and stores it in trBackupTFTP_IP6Server, giving base-class
        /// code a single object for the whole row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrBackupTFTP_IP6Server()
        {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else
            {
                __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trBackupTFTP_IP6Server = __ctrl;

            #line 2521 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "trBackupTFTP_IP6Server";

#line default
#line hidden
            
            #line 2521 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Cells are attached through the row's Cells collection, label first, input second.
this.__BuildControl__control21(__ctrl.Cells);

#line default
#line hidden

            #line 2521 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        2521,
        568,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Opens the registration delay row and its label cell in plain HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control29()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td>\r\n                ");

            #line 3089 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        3089,
        50,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Caption for the registration delay, stored in lblRegistrationDelay and read from local
        /// key RegistrationDelayText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblRegistrationDelay()
        {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblRegistrationDelay = __ctrl;

            #line 3139 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 3139 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "lblRegistrationDelay";

#line default
#line hidden
            
            #line 3139 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// A null lookup yields an empty caption here too.
__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("RegistrationDelayText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            #line 3139 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        3139,
        102,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Closes the delay label cell and opens its input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control30()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");

            #line 3241 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        3241,
        55,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Numeric input for the registration delay. The cast to UserControl shows
        /// CMSNumericTextBox follows the same explicit initialization path as CMSTextBox. A
        /// required check and an integer range check both target it by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private CMSNumericTextBox __BuildControltxtRegistrationDelay()
        {
            CMSNumericTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSNumericTextBox))));
            }
            else
            {
                __ctrl = new CMSNumericTextBox();
            }
            this.txtRegistrationDelay = __ctrl;

            #line 3296 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden

            #line 3296 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.Control)(__ctrl)).ID = "txtRegistrationDelay";

#line default
#line hidden
            
            #line 3296 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Same fixed 270-pixel width as the other inputs.
__ctrl.Width = new System.Web.UI.WebControls.Unit(270D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

            #line 3296 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        3296,
        87,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Indentation between the delay box and its required validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control31()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n                ");

            #line 3383 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        3383,
        18,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Rejects blank delay input. It is needed because the range validator that follows treats
        /// empty text as valid and would let a blank value through.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalRequiredRegistrationDelay()
        {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valRequiredRegistrationDelay = __ctrl;

            #line 3401 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 3401 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "valRequiredRegistrationDelay";

#line default
#line hidden
            
            #line 3401 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Target resolved by ID at validation time; renaming txtRegistrationDelay would break both delay
// validators.
__ctrl.ControlToValidate = "txtRegistrationDelay";

#line default
#line hidden

            #line 3401 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        3401,
        120,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Indentation between the delay's two validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control32()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n                ");

            #line 3521 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        3521,
        18,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Range check for the delay, configured here with its target and data type; blank text
        /// passes it and is left to the required validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RangeValidator __BuildControlvalRangeRegistrationDelay()
        {
            System.Web.UI.WebControls.RangeValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RangeValidator))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.RangeValidator();
            }
            this.valRangeRegistrationDelay = __ctrl;

            #line 3539 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 3539 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "valRangeRegistrationDelay";

#line default
#line hidden
            
            #line 3539 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ControlToValidate = "txtRegistrationDelay";

#line default
#line hidden
            
            #line 3539 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// With Integer the text must convert to a whole number before any comparison: for example 2.5 or
// abc fail, and comparison is numeric, so 10 ranks above 9, whereas a String-typed range would
// order 10 before 9.
__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;

#line default
#line hidden

            #line 3539 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        3539,
        124,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// One literal spans two rows: it closes the delay input cell and row, then opens the
        /// timeout row and its label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control33()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");

            #line 3663 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        3663,
        84,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Caption for the registration timeout, stored in lblRegistrationTimeout and read from
        /// local key RegistrationTimeoutText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblRegistrationTimeout()
        {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblRegistrationTimeout = __ctrl;

            #line 3747 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 3747 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "lblRegistrationTimeout";

#line default
#line hidden
            
            #line 3747 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Null resource values become an empty caption.
__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("RegistrationTimeoutText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            #line 3747 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        3747,
        106,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Closes the timeout label cell and opens its input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control34()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");

            #line 3853 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        3853,
        55,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Numeric input for the registration timeout, initialized as a user control like the delay
        /// box and targeted by a required check and an integer range check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private CMSNumericTextBox __BuildControltxtRegistrationTimeout()
        {
            CMSNumericTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSNumericTextBox))));
            }
            else
            {
                __ctrl = new CMSNumericTextBox();
            }
            this.txtRegistrationTimeout = __ctrl;

            #line 3908 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden

            #line 3908 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.Control)(__ctrl)).ID = "txtRegistrationTimeout";

#line default
#line hidden
            
            #line 3908 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(270D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

            #line 3908 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        3908,
        89,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Indentation between the timeout box and its required validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control35()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n                ");

            #line 3997 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        3997,
        18,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Rejects a blank timeout, covering the empty case that the range validator lets pass.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalRequiredRegistrationTimeout()
        {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valRequiredRegistrationTimeout = __ctrl;

            #line 4015 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 4015 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "valRequiredRegistrationTimeout";

#line default
#line hidden
            
            #line 4015 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ControlToValidate = "txtRegistrationTimeout";

#line default
#line hidden

            #line 4015 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        4015,
        124,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Indentation between the timeout's two validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control36()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n                ");

            #line 4139 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        4139,
        18,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Integer range check for the timeout, set up exactly like the delay's: non-integer text
        /// fails, blank text passes here and is caught by the required check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RangeValidator __BuildControlvalRangeRegistrationTimeout()
        {
            System.Web.UI.WebControls.RangeValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RangeValidator))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.RangeValidator();
            }
            this.valRangeRegistrationTimeout = __ctrl;

            #line 4157 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 4157 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "valRangeRegistrationTimeout";

#line default
#line hidden
            
            #line 4157 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ControlToValidate = "txtRegistrationTimeout";

#line default
#line hidden
            
            #line 4157 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Integer typing makes the check parse whole numbers and compare them numerically rather than as
// strings.
__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;

#line default
#line hidden

            #line 4157 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        4157,
        128,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Closes the timeout row and opens the attempts row with its label cell in the same
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control37()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");

            #line 4285 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        4285,
        84,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Caption for the registration attempts, stored in lblRegistrationAttempts and read from
        /// local key RegistrationAttemptsText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblRegistrationAttempts()
        {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblRegistrationAttempts = __ctrl;

            #line 4369 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 4369 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "lblRegistrationAttempts";

#line default
#line hidden
            
            #line 4369 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Missing resource values give an empty caption, as for the other labels.
__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("RegistrationAttemptsText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            #line 4369 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        4369,
        108,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Closes the attempts label cell and opens its input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control38()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");

            #line 4477 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        4477,
        55,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Numeric input for the registration attempts, paired with a required check and an integer
        /// range check in the same way as delay and timeout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private CMSNumericTextBox __BuildControltxtRegistrationAttempts()
        {
            CMSNumericTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSNumericTextBox))));
            }
            else
            {
                __ctrl = new CMSNumericTextBox();
            }
            this.txtRegistrationAttempts = __ctrl;

            #line 4532 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden

            #line 4532 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.Control)(__ctrl)).ID = "txtRegistrationAttempts";

#line default
#line hidden
            
            #line 4532 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(270D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

            #line 4532 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        4532,
        90,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Indentation between the attempts box and its required validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control39()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n                ");

            #line 4622 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        4622,
        18,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Rejects a blank attempts value; without it an empty field would pass the range check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalRequiredRegistrationAttempts()
        {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valRequiredRegistrationAttempts = __ctrl;

            #line 4640 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 4640 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "valRequiredRegistrationAttempts";

#line default
#line hidden
            
            #line 4640 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ControlToValidate = "txtRegistrationAttempts";

#line default
#line hidden

            #line 4640 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        4640,
        126,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Indentation between the attempts validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control40()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n                ");

            #line 4766 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        4766,
        18,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Integer range check for the attempts field; a value such as 3 is parsed and compared as
        /// a number, while 3.0 or text fails the type conversion.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RangeValidator __BuildControlvalRangeRegistrationAttempts()
        {
            System.Web.UI.WebControls.RangeValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RangeValidator))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.RangeValidator();
            }
            this.valRangeRegistrationAttempts = __ctrl;

            #line 4784 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 4784 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "valRangeRegistrationAttempts";

#line default
#line hidden
            
            #line 4784 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ControlToValidate = "txtRegistrationAttempts";

#line default
#line hidden
            
            #line 4784 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// Integer is the comparison type, so text that cannot be parsed as a whole number always fails.
__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;

#line default
#line hidden

            #line 4784 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        4784,
        130,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Closes the attempts row and opens the protocol row. The td has no trailing whitespace,
        /// so the protocol label follows the opening tag directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control41()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>");

            #line 4914 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        4914,
        66,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Caption for the SIP signalling protocol choice, stored in lblSipSignallingProtocol and
        /// read from local key SipSignallingProtocolText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblSipSignallingProtocol()
        {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblSipSignallingProtocol = __ctrl;

            #line 4980 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 4980 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "lblSipSignallingProtocol";

#line default
#line hidden
            
            #line 4980 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// As with the other labels, a null resource value becomes an empty caption.
__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SipSignallingProtocolText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            #line 4980 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        4980,
        110,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Closes the protocol label cell and opens the next one; the single trailing space renders
        /// inside the cell, just before the drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control42()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("</td>\r\n            <td> ");

            #line 5090 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        5090,
        24,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Drop-down for the protocol choice. No items are added in this builder, so its item list
        /// starts empty. The casts to Control and WebControl show CMSDropDownList derives from
        /// WebControl, which is where the 270-pixel width comes from.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlSipSignallingProtocol()
        {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else
            {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            // Stored in ddlSipSignallingProtocol before skin, ID and width are applied, so the
            // field is usable as soon as the tree is built.
            this.ddlSipSignallingProtocol = __ctrl;

            #line 5114 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 5114 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.Control)(__ctrl)).ID = "ddlSipSignallingProtocol";

#line default
#line hidden
            
            #line 5114 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.WebControls.WebControl)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(270D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

            #line 5114 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        5114,
        89,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Closes the protocol cell and row, then opens the Meet-Me row and its label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control43()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");

            #line 5203 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        5203,
        70,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Caption for the Meet-Me setting, stored in lblMeetMeEnabled and read from local key
        /// MeetMeEnabledText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMeetMeEnabled()
        {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblMeetMeEnabled = __ctrl;

            #line 5273 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 5273 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "lblMeetMeEnabled";

#line default
#line hidden
            
            #line 5273 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// A null lookup leaves the caption empty.
__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("MeetMeEnabledText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            #line 5273 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        5273,
        94,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Closes the Meet-Me label cell and opens its input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control44()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");

            #line 5367 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        5367,
        55,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Meet-Me check box; only skin and ID are set, and its caption comes from lblMeetMeEnabled
        /// in the neighbouring cell rather than from a text property of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkMeetMeEnabled()
        {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else
            {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            // Assigned to chkMeetMeEnabled before the skin is applied, like every other named
            // control here.
            this.chkMeetMeEnabled = __ctrl;

            #line 5422 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 5422 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.Control)(__ctrl)).ID = "chkMeetMeEnabled";

#line default
#line hidden

            #line 5422 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        5422,
        63,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Closes the Meet-Me row; the next child is the server-side ad hoc row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control45()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        ");

            #line 5485 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        5485,
        44,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Indentation at the start of the ad hoc label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control48()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n                ");

            #line 5579 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        5579,
        18,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Caption for the ad hoc setting, stored in lblAdHocEnabled and read from local key
        /// AdHocEnabledText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAdHocEnabled()
        {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblAdHocEnabled = __ctrl;

            #line 5597 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 5597 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "lblAdHocEnabled";

#line default
#line hidden
            
            #line 5597 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// A null resource value gives an empty caption.
__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("AdHocEnabledText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            #line 5597 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        5597,
        92,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Trailing indentation for the ad hoc label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control49()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n            ");

            #line 5689 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        5689,
        14,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Label cell of the ad hoc row, holding indentation, the label and indentation, in that
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control47()
        {
            // A directly created td stored in no field, reachable only through trAdHoc's Cells.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;

            #line 5579 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl1 = this.__BuildControl__control48();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;

            #line 5597 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl2 = this.__BuildControllblAdHocEnabled();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;

            #line 5689 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl3 = this.__BuildControl__control49();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);

            #line 5575 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        5575,
        133,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Indentation at the start of the ad hoc input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control51()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n                ");

            #line 5726 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        5726,
        18,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Ad hoc check box created disabled. Enabled is set after the skin is applied, so a skin
        /// value cannot turn it back on. Browsers do not submit disabled inputs, so the user cannot
        /// change its value from the page while it stays disabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkAdHocEnabled()
        {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else
            {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            // Stored in chkAdHocEnabled, so base-class code can change its Enabled or checked
            // state after the tree is built.
            this.chkAdHocEnabled = __ctrl;

            #line 5744 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 5744 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.Control)(__ctrl)).ID = "chkAdHocEnabled";

#line default
#line hidden
            
            #line 5744 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
((System.Web.UI.WebControls.WebControl)(__ctrl)).Enabled = false;

#line default
#line hidden

            #line 5744 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        5744,
        78,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Trailing indentation for the ad hoc input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control52()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n            ");

            #line 5822 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        5822,
        14,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Input cell of the ad hoc row: indentation, the disabled check box, indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control50()
        {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;

            #line 5726 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl1 = this.__BuildControl__control51();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl2;

            #line 5744 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl2 = this.__BuildControlchkAdHocEnabled();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;

            #line 5822 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl3 = this.__BuildControl__control52();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);

            #line 5722 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        5722,
        119,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Fills the ad hoc row's cells, label cell first and input cell second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control46(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;

            #line 5575 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl1 = this.__BuildControl__control47();

#line default
#line hidden

            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;

            #line 5722 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl2 = this.__BuildControl__control50();

#line default
#line hidden

            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the ad hoc row and stores it in trAdHoc, the last row of the table and the third
        /// row built as a server control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrAdHoc()
        {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else
            {
                __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trAdHoc = __ctrl;

            #line 5529 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl.ID = "trAdHoc";

#line default
#line hidden
            
            #line 5529 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// The cells are attached through the row's Cells collection in the order the helper adds them.
this.__BuildControl__control46(__ctrl.Cells);

#line default
#line hidden

            #line 5529 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        5529,
        327,
        false});


#line default
#line hidden

            return __ctrl;
        }
        
        /// <summary>
        /// Closes the table; it is the last child of the fieldset and must stay after trAdHoc for
        /// the markup to nest correctly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control53()
        {
            System.Web.UI.LiteralControl __parsedControl = new System.Web.UI.LiteralControl("\r\n    </table>\r\n");

            #line 5856 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__PageInspector_SetTraceData(new object[] {
        __parsedControl,
        null,
        5856,
        16,
        true});


#line default
#line hidden

             return __parsedControl;
        }
        
        /// <summary>
        /// Builds the single fieldset that wraps the form, appending 55 children in a fixed order
        /// with AddParsedSubObject. The literal fragments carry the table, row and cell tags around
        /// the controls, so the HTML stays well formed only while each literal sits between the
        /// controls it brackets. The three server-side rows render their own tr markup between
        /// literals that end one plain row and start the next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control2()
        {
            // Constructed directly with its tag name, not through the activator, and stored in no
            // field; code can reach it only through this control's Controls collection.
            global::Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            System.Web.UI.LiteralControl __ctrl1;

            #line 262 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl1 = this.__BuildControl__control3();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;

            #line 325 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl2 = this.__BuildControllblTFTPServer();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;

            #line 422 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl3 = this.__BuildControl__control4();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            CMSTextBox __ctrl4;

            #line 477 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl4 = this.__BuildControltxtTFTPServer();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;

            #line 550 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl5 = this.__BuildControl__control5();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl6;

            #line 568 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl6 = this.__BuildControlreqTFTPServer();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;

            #line 746 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl7 = this.__BuildControl__control6();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.CustomValidator __ctrl8;

            #line 764 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl8 = this.__BuildControlvalidTFTPServer();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;

            #line 1012 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl9 = this.__BuildControl__control7();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl9);
            // The IPv6 row comes right after the literal that closes the primary server row, so
            // its own tr markup does not nest inside another row.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl10;

            #line 1056 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl10 = this.__BuildControltrTFTP_IP6Server();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;

            #line 1588 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl11 = this.__BuildControl__control16();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Label __ctrl12;

            #line 1638 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl12 = this.__BuildControllblBackupTFTPServer();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;

            #line 1747 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl13 = this.__BuildControl__control17();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl13);
            CMSTextBox __ctrl14;

            #line 1802 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl14 = this.__BuildControltxtBackupTFTPServer();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;

            #line 1881 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl15 = this.__BuildControl__control18();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.CustomValidator __ctrl16;

            #line 1899 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl16 = this.__BuildControlvalidBackupTFTPServer();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;

            #line 2159 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl17 = this.__BuildControl__control19();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.CustomValidator __ctrl18;

            #line 2177 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl18 = this.__BuildControlvalidBackupTFTPServerRequiresPrimary();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;

            #line 2477 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl19 = this.__BuildControl__control20();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl19);
            // The backup IPv6 row likewise follows the literal that closes the backup server row.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl20;

            #line 2521 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl20 = this.__BuildControltrBackupTFTP_IP6Server();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;

            #line 3089 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl21 = this.__BuildControl__control29();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.Label __ctrl22;

            #line 3139 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl22 = this.__BuildControllblRegistrationDelay();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;

            #line 3241 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl23 = this.__BuildControl__control30();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl23);
            CMSNumericTextBox __ctrl24;

            #line 3296 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl24 = this.__BuildControltxtRegistrationDelay();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;

            #line 3383 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl25 = this.__BuildControl__control31();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl26;

            #line 3401 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl26 = this.__BuildControlvalRequiredRegistrationDelay();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27;

            #line 3521 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl27 = this.__BuildControl__control32();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl27);
            System.Web.UI.WebControls.RangeValidator __ctrl28;

            #line 3539 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl28 = this.__BuildControlvalRangeRegistrationDelay();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;

            #line 3663 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl29 = this.__BuildControl__control33();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl29);
            System.Web.UI.WebControls.Label __ctrl30;

            #line 3747 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl30 = this.__BuildControllblRegistrationTimeout();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31;

            #line 3853 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl31 = this.__BuildControl__control34();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl31);
            CMSNumericTextBox __ctrl32;

            #line 3908 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl32 = this.__BuildControltxtRegistrationTimeout();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl32);
            System.Web.UI.LiteralControl __ctrl33;

            #line 3997 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl33 = this.__BuildControl__control35();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl33);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl34;

            #line 4015 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl34 = this.__BuildControlvalRequiredRegistrationTimeout();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl34);
            System.Web.UI.LiteralControl __ctrl35;

            #line 4139 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl35 = this.__BuildControl__control36();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl35);
            System.Web.UI.WebControls.RangeValidator __ctrl36;

            #line 4157 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl36 = this.__BuildControlvalRangeRegistrationTimeout();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl36);
            System.Web.UI.LiteralControl __ctrl37;

            #line 4285 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl37 = this.__BuildControl__control37();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl37);
            System.Web.UI.WebControls.Label __ctrl38;

            #line 4369 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl38 = this.__BuildControllblRegistrationAttempts();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl38);
            System.Web.UI.LiteralControl __ctrl39;

            #line 4477 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl39 = this.__BuildControl__control38();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl39);
            CMSNumericTextBox __ctrl40;

            #line 4532 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl40 = this.__BuildControltxtRegistrationAttempts();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl40);
            System.Web.UI.LiteralControl __ctrl41;

            #line 4622 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl41 = this.__BuildControl__control39();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl41);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl42;

            #line 4640 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl42 = this.__BuildControlvalRequiredRegistrationAttempts();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl42);
            System.Web.UI.LiteralControl __ctrl43;

            #line 4766 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl43 = this.__BuildControl__control40();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl43);
            System.Web.UI.WebControls.RangeValidator __ctrl44;

            #line 4784 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl44 = this.__BuildControlvalRangeRegistrationAttempts();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl44);
            System.Web.UI.LiteralControl __ctrl45;

            #line 4914 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl45 = this.__BuildControl__control41();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl45);
            System.Web.UI.WebControls.Label __ctrl46;

            #line 4980 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl46 = this.__BuildControllblSipSignallingProtocol();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl46);
            System.Web.UI.LiteralControl __ctrl47;

            #line 5090 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl47 = this.__BuildControl__control42();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl47);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl48;

            #line 5114 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl48 = this.__BuildControlddlSipSignallingProtocol();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl48);
            System.Web.UI.LiteralControl __ctrl49;

            #line 5203 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl49 = this.__BuildControl__control43();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl49);
            System.Web.UI.WebControls.Label __ctrl50;

            #line 5273 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl50 = this.__BuildControllblMeetMeEnabled();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl50);
            System.Web.UI.LiteralControl __ctrl51;

            #line 5367 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl51 = this.__BuildControl__control44();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl51);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl52;

            #line 5422 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl52 = this.__BuildControlchkMeetMeEnabled();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl52);
            System.Web.UI.LiteralControl __ctrl53;

            #line 5485 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl53 = this.__BuildControl__control45();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl53);
            // The ad hoc row follows the literal that closes the Meet-Me row and precedes the
            // literal that closes the table.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl54;

            #line 5529 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl54 = this.__BuildControltrAdHoc();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl54);
            System.Web.UI.LiteralControl __ctrl55;

            #line 5856 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl55 = this.__BuildControl__control53();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl55);

            #line 176 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// The caption is set after all children are attached and is read from local key
// SettingsFieldSetText; a null lookup becomes an empty caption.
__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            
            #line 176 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
// The fieldset is traced last, after every descendant has already been traced by its own builder.
__PageInspector_SetTraceData(new object[] {
        __ctrl,
        null,
        176,
        5721,
        false});


#line default
#line hidden

            // Returns the completed fieldset with its whole subtree, ready to be attached to this
            // control.
            return __ctrl;
        }
        
        /// <summary>
        /// Root step of the build: adds the fieldset as the only child of the instance passed in,
        /// which FrameworkInitialize supplies as this, so everything the control renders sits
        /// inside that fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.sip_ciscopbxsettings_ascx __ctrl)
        {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl1;

            #line 176 "/Velrarix.CMS.Web.UI/SIP/CiscoPBXSettings.ascx"
__ctrl1 = this.__BuildControl__control2();

#line default
#line hidden

            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Entry point for building the control tree. Until it completes, every base-class control
        /// field assigned by the builders above is null, so base-class code that uses them must run
        /// later in the lifecycle, for example in Init or Load handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // Base initialization runs first, before any child control is created.
            base.FrameworkInitialize();
            // Builds the whole tree in one pass; calling it a second time would add a second
            // fieldset and reassign every control field to the new instances.
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
