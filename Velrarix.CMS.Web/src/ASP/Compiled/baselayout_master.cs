/*
 * Builds the control tree of the master page at ~/BaseLayout.master. The tree is a head with meta
 * tags, title and icon link, then a form holding Telerik style sheet, script, window and Ajax
 * managers, four loading panels and the cphBody content placeholder. FrameworkInitialize calls
 * __BuildControlTree, which calls one builder per element in output order. Each builder creates
 * its control, stores it in an inherited field where one exists, sets properties and returns it
 * for its parent to append, so the order of the AddParsedSubObject calls is the order of the
 * rendered page. Content pages plug in through ContentTemplates, which only __BuildControlcphBody
 * reads. Most control builders also report their control to an optional tracing helper, which is
 * looked up once by reflection and skipped when it cannot be found.
 */
namespace ASP {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.Security.AntiXss;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Util;
    using System.Xml.Linq;
    using Telerik.Web;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Master page class deriving from the base layout type. It declares only the cphBody template
    /// field, the tracing hook and the build methods. Fields it assigns, such as localTitle,
    /// scriptMgr, winMgr and cphBody, are not declared here, so they come from the base type; they
    /// stay null until FrameworkInitialize has built the tree and point at the live controls
    /// afterwards.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class baselayout_master : Velrarix.CMS.Web.Pages.BaseLayout {
        
        /// <summary>
        /// Content template for the cphBody placeholder. __BuildControlcphBody overwrites it from
        /// ContentTemplates whenever that table exists and instantiates it when it is non-null;
        /// Template_cphBody reads and writes it directly.
        /// </summary>
        private System.Web.UI.ITemplate __Template_cphBody;
        
        private static bool __initialized;
        
        /// <summary>
        /// Resolved once, when the type is first initialized, and shared by every instance in the
        /// app domain, so the reflection lookup is not repeated per request. It stays null when the
        /// tracing helper type or method cannot be found, which turns every
        /// __PageInspector_SetTraceData call into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Runs for each new master instance before FrameworkInitialize builds the tree. It sets
        /// the virtual path that identifies this master and registers the single placeholder ID the
        /// master offers. Content pages can then target that ID, and the framework checks their
        /// Content controls against this list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public baselayout_master() {
            // The framework uses this app-relative path as the master's own location when it
            // resolves URLs and compares paths for this template.
            this.AppRelativeVirtualPath = "~/BaseLayout.master";
            if ((ASP.baselayout_master.__initialized == false)) {
                ASP.baselayout_master.__initialized = true;
            }
            // The local variable refers to the master's own ContentPlaceHolders list, so this Add
            // changes the master itself. Filling it in the constructor means the ID is present
            // before any content page's Content controls are matched against it.
            global::System.Collections.IList contentPlaceHolderList = this.ContentPlaceHolders;
            contentPlaceHolderList.Add("cphbody");
        }
        
        /// <summary>
        /// Typed access to the current request's profile. The cast throws InvalidCastException if
        /// the configured profile object is not a DefaultProfile. The property reads Context, so it
        /// only works while a request is being processed.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the running HttpApplication cast to ASP.global_asax. The cast throws
        /// InvalidCastException if the application instance is of any other type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// TemplateContainer tells the parser that controls inside this template are bound against
        /// the base layout type. TemplateInstance.Single marks the template as instantiated only
        /// once, which lets controls declared in it be reached directly as members. The accessors
        /// pass the field straight through, so a value set here before the tree is built is kept
        /// when the master has no ContentTemplates.
        /// </summary>
        [global::System.Web.UI.TemplateContainer(typeof(Velrarix.CMS.Web.Pages.BaseLayout))]
        [global::System.Web.UI.TemplateInstance(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_cphBody {
            get {
                return this.__Template_cphBody;
            }
            set {
                this.__Template_cphBody = value;
            }
        }
        
        /// <summary>
        /// Emits the fixed markup before the head: the HTML5 doctype and the opening html tag with
        /// its XHTML namespace. A LiteralControl renders its text verbatim, and this builder must
        /// stay first in __BuildControlTree so the doctype leads the response. DebuggerNonUserCode
        /// makes the debugger step over this method, like every builder marked with it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            __ctrl = new global::System.Web.UI.LiteralControl(@"

<!DOCTYPE html>

<html xmlns=""http://www.w3.org/1999/xhtml""> 
    ");
            
            // Passes the control and a fixed argument list to the tracing helper. The numbers are
            // forwarded unchanged and this class does not interpret them. When the helper was not
            // found the call does nothing, so page output is the same with or without tracing.
            __PageInspector_SetTraceData(new object[] {
                                                  __ctrl,
                                                  null,
                                                  163,
                                                  73,
                                                  true});
            return __ctrl;
        }

        /// <summary>
        /// Looks up a public method by name on the tracing helper type, which is named by its
        /// assembly-qualified name. Type.GetType is called with throwOnError false and ignoreCase
        /// false, so a missing assembly or type yields null instead of an exception, and the method
        /// then returns null. GetMethod also returns null when the type has no public method of
        /// that name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(String helperName) {
            var helperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // The null check matters because this runs inside a static field initializer. An
            // exception here would surface as a TypeInitializationException and make every use of
            // the master page fail, not just tracing.
            return helperType == null ? null : helperType.GetMethod(helperName);
        }

        /// <summary>
        /// Invokes the helper as a static method, hence the null target, with the array as its
        /// argument list. The array's length and element types must fit the helper's signature or
        /// Invoke throws. An exception raised inside the helper reaches the caller wrapped in
        /// TargetInvocationException and would abort the build of the control tree.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null)
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }

        /// <summary>
        /// First meta tag in the head, asking Internet Explorer to use its newest document mode.
        /// http-equiv is written through IAttributeAccessor and stored as a plain attribute, while
        /// Content goes through the typed property; both render as attributes of the meta element.
        /// The #line directives in this and the other builders tie errors and debugger steps in
        /// these statements to the BaseLayout.master markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            
            // When the application has registered a WebObjectActivator, the control is requested
            // from that service provider so dependency injection can supply it. Otherwise it is
            // constructed directly. The result is cast without a check: a provider that returns
            // another type causes an InvalidCastException, and one that returns null causes a
            // NullReferenceException at the first property access. Most builders for server
            // controls below repeat this choice; the head, the literals and the reference objects
            // are always constructed with new.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlMeta)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlMeta))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            }
            
            #line 9 "BaseLayout.master"
                
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "X-UA-Compatible");

            #line default
            #line hidden
            #line 9 "BaseLayout.master"
            @__ctrl.Content = "IE=Edge" ;

            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  267,
                                                  55,
                                                  false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlMeta)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlMeta))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            }
            
            #line 10 "BaseLayout.master"
                
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Pragma");

            #line default
            #line hidden
            #line 10 "BaseLayout.master"
            @__ctrl.Content = "no-cache" ;

            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  334,
                                                  47,
                                                  false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed before the localized text inside the title element. The title's text
        /// is made of this literal, the Localize control and a trailing literal, rendered in the
        /// order __BuildControl__control6 appends them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  398,
                                                  14,
                                                  true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Localize control that supplies the title text from a global resource entry.
        /// Localize is a Literal, so under its default mode the text is written out without HTML
        /// encoding. The control is also stored in the inherited localTitle field, so other code
        /// can change the title text before the page renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocalTitle() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Localize)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Localize))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Localize();
            }
            
            #line 412 "BaseLayout.master"
            this.localTitle = @__ctrl;
            
            #line default
            #line hidden
            #line 12 "BaseLayout.master"
                
            @__ctrl.ID = "localTitle";

            #line default
            #line hidden
            #line 12 "BaseLayout.master"
            // GetGlobalResourceObject looks the key up in the named global resource class for the
            // current UI culture. Convert.ToString turns a null lookup result into an empty
            // string, so the title comes out blank rather than throwing. CurrentCulture only
            // affects the result if the resource value is not already a string.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "iManagerTitle"), System.Globalization.CultureInfo.CurrentCulture) ;

            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  412,
                                                  95,
                                                  false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  507,
                                                  10,
                                                  true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the title element from three children: leading whitespace, the Localize holding
        /// the resource text and trailing whitespace, in that order. It is appended to the head
        /// after both meta tags and before the icon link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTitle)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTitle))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            }
            
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Localize @__ctrl3;
            @__ctrl3 = this.@__BuildControllocalTitle();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  391,
                                                  134,
                                                  false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the icon link. rel is stored as a raw attribute and Href uses the typed property.
        /// HtmlLink resolves the ~ prefix against the application root when it renders, so the icon
        /// URL stays correct when the site runs under a virtual directory.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlLink))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            }
            
            #line 15 "BaseLayout.master"
                
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "shortcut icon");

            #line default
            #line hidden
            #line 15 "BaseLayout.master"
            @__ctrl.Href = "~/Images/iManager15.ico" ;

            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  535,
                                                  59,
                                                  false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  236,
                                                  371,
                                                  false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that closes out the head and opens the body element. The form built next sits
        /// directly inside body, and the matching closing tags come from __BuildControl__control61.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"  
    <body>
        ");
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  607,
                                                  24,
                                                  true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation emitted as the form's first child, before the dynamicControls placeholder.
        /// This and the other short whitespace literals only keep the rendered markup indented and
        /// have no effect on behavior.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  701,
                                                  14,
                                                  true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates an empty PlaceHolder as the first real child of the form and stores it in the
        /// inherited dynamicControls field. Nothing is added to it here. A PlaceHolder renders only
        /// its children, so it produces no markup of its own, and anything other code adds to it
        /// later appears at this point, ahead of the managers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControldynamicControls() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.PlaceHolder)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.PlaceHolder))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            }
            
            #line 716 "BaseLayout.master"
            this.dynamicControls = @__ctrl;
            
            #line default
            #line hidden
            #line 19 "BaseLayout.master"
                
            @__ctrl.ID = "dynamicControls";

            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  715,
                                                  71,
                                                  false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  786,
                                                  14,
                                                  true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The second of two whitespace literals in a row before btnDoNothing. The two differ only
        /// in the arguments sent to the tracing helper, and both render as indentation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  967,
                                                  14,
                                                  true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a disabled Button hidden by an inline display:none style and stores it in the
        /// inherited btnDoNothing field. The form names it as its DefaultButton, so the form's
        /// Enter-key handling is aimed at this control, which cannot be seen or activated. Its ID
        /// must stay btnDoNothing, because HtmlForm looks the default button up by that ID when it
        /// renders and fails if no button control carries it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnDoNothing() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Button)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Button))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Button();
            }
            
            #line 981 "BaseLayout.master"
            this.btnDoNothing = @__ctrl;
            
            #line default
            #line hidden
            #line 25 "BaseLayout.master"
                
            // The page's style sheet theme skin is applied before any other property is set, so
            // the explicit values that follow, including ID, Enabled and the inline style, take
            // precedence over whatever the skin defines.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            #line 25 "BaseLayout.master"
                
            @__ctrl.ID = "btnDoNothing";

            #line default
            #line hidden
            #line 25 "BaseLayout.master"
            // A disabled Button renders with the disabled attribute, and browsers do not activate
            // disabled buttons. A default-button press routed here therefore submits nothing
            // through this button.
            @__ctrl.Enabled = false;

            #line default
            #line hidden
            #line 25 "BaseLayout.master"
                
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none;");

            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  981,
                                                  86,
                                                  false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the hidden button and the style sheet manager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@" 
            ");
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  1067,
                                                  15,
                                                  true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Each reference builder from here through __BuildControl__control35 creates one
        /// StyleSheetReference with an app-relative path and returns it without a tracing call. A
        /// reference is a plain entry in the manager's collection, not a control in the tree.
        /// __BuildControl__control16 adds them in a fixed order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.StyleSheetReference @__BuildControl__control17() {
            global::Telerik.Web.UI.StyleSheetReference @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.StyleSheetReference();
            
            #line 30 "BaseLayout.master"
            @__ctrl.Path = "~/Styles/Ajax.CMS.css";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.StyleSheetReference @__BuildControl__control18() {
            global::Telerik.Web.UI.StyleSheetReference @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.StyleSheetReference();
            
            #line 31 "BaseLayout.master"
            @__ctrl.Path = "~/Styles/Splitter.CMS.css";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.StyleSheetReference @__BuildControl__control19() {
            global::Telerik.Web.UI.StyleSheetReference @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.StyleSheetReference();
            
            #line 32 "BaseLayout.master"
            @__ctrl.Path = "~/Styles/Common.css";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.StyleSheetReference @__BuildControl__control20() {
            global::Telerik.Web.UI.StyleSheetReference @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.StyleSheetReference();
            
            #line 33 "BaseLayout.master"
            @__ctrl.Path = "~/Styles/Window.CMS.css";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.StyleSheetReference @__BuildControl__control21() {
            global::Telerik.Web.UI.StyleSheetReference @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.StyleSheetReference();
            
            #line 34 "BaseLayout.master"
            @__ctrl.Path = "~/Styles/WidgetBanner.css";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.StyleSheetReference @__BuildControl__control22() {
            global::Telerik.Web.UI.StyleSheetReference @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.StyleSheetReference();
            
            #line 35 "BaseLayout.master"
            @__ctrl.Path = "~/Styles/Navigation.css";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.StyleSheetReference @__BuildControl__control23() {
            global::Telerik.Web.UI.StyleSheetReference @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.StyleSheetReference();
            
            #line 36 "BaseLayout.master"
            @__ctrl.Path = "~/Styles/CMSButton.css";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.StyleSheetReference @__BuildControl__control24() {
            global::Telerik.Web.UI.StyleSheetReference @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.StyleSheetReference();
            
            #line 37 "BaseLayout.master"
            @__ctrl.Path = "~/Styles/ToolBar.css";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.StyleSheetReference @__BuildControl__control25() {
            global::Telerik.Web.UI.StyleSheetReference @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.StyleSheetReference();
            
            #line 38 "BaseLayout.master"
            @__ctrl.Path = "~/Styles/FilterBar.css";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.StyleSheetReference @__BuildControl__control26() {
            global::Telerik.Web.UI.StyleSheetReference @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.StyleSheetReference();
            
            #line 39 "BaseLayout.master"
            @__ctrl.Path = "~/Styles/Grid.CMS.css";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.StyleSheetReference @__BuildControl__control27() {
            global::Telerik.Web.UI.StyleSheetReference @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.StyleSheetReference();
            
            #line 40 "BaseLayout.master"
            @__ctrl.Path = "~/Styles/TabStrip.CMS.css";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.StyleSheetReference @__BuildControl__control28() {
            global::Telerik.Web.UI.StyleSheetReference @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.StyleSheetReference();
            
            #line 41 "BaseLayout.master"
            @__ctrl.Path = "~/Styles/Input.CMS.css";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.StyleSheetReference @__BuildControl__control29() {
            global::Telerik.Web.UI.StyleSheetReference @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.StyleSheetReference();
            
            #line 42 "BaseLayout.master"
            @__ctrl.Path = "~/Styles/CMSDropDownList.css";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.StyleSheetReference @__BuildControl__control30() {
            global::Telerik.Web.UI.StyleSheetReference @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.StyleSheetReference();
            
            #line 43 "BaseLayout.master"
            @__ctrl.Path = "~/Styles/Calendar.CMS.css";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.StyleSheetReference @__BuildControl__control31() {
            global::Telerik.Web.UI.StyleSheetReference @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.StyleSheetReference();
            
            #line 44 "BaseLayout.master"
            @__ctrl.Path = "~/Styles/Home.css";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.StyleSheetReference @__BuildControl__control32() {
            global::Telerik.Web.UI.StyleSheetReference @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.StyleSheetReference();
            
            #line 45 "BaseLayout.master"
            @__ctrl.Path = "~/Styles/Login.css";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.StyleSheetReference @__BuildControl__control33() {
            global::Telerik.Web.UI.StyleSheetReference @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.StyleSheetReference();
            
            #line 46 "BaseLayout.master"
            @__ctrl.Path = "~/Styles/TurretLayout.css";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.StyleSheetReference @__BuildControl__control34() {
            global::Telerik.Web.UI.StyleSheetReference @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.StyleSheetReference();
            
            #line 47 "BaseLayout.master"
            @__ctrl.Path = "~/Styles/TurretAlerts.css";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Last of the nineteen style sheet references, so __BuildControl__control16 adds it after
        /// all the others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.StyleSheetReference @__BuildControl__control35() {
            global::Telerik.Web.UI.StyleSheetReference @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.StyleSheetReference();
            
            #line 48 "BaseLayout.master"
            @__ctrl.Path = "~/Styles/ComboBox.CMS.css";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the style sheet manager's StyleSheets collection with nineteen references,
        /// __BuildControl__control17 through __BuildControl__control35, one Add call each. It takes
        /// the manager's existing collection instead of creating one because the collection belongs
        /// to the manager. Reordering or removing calls changes which sheets reach the manager and
        /// in what order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::Telerik.Web.UI.StyleSheetReferenceCollection @__ctrl) {
            global::Telerik.Web.UI.StyleSheetReference @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.StyleSheetReference @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl3);
            global::Telerik.Web.UI.StyleSheetReference @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl4);
            global::Telerik.Web.UI.StyleSheetReference @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl5);
            global::Telerik.Web.UI.StyleSheetReference @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl6);
            global::Telerik.Web.UI.StyleSheetReference @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl7);
            global::Telerik.Web.UI.StyleSheetReference @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl8);
            global::Telerik.Web.UI.StyleSheetReference @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl9);
            global::Telerik.Web.UI.StyleSheetReference @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl10);
            global::Telerik.Web.UI.StyleSheetReference @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl11);
            global::Telerik.Web.UI.StyleSheetReference @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl12);
            global::Telerik.Web.UI.StyleSheetReference @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl13);
            global::Telerik.Web.UI.StyleSheetReference @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl14);
            global::Telerik.Web.UI.StyleSheetReference @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl15);
            global::Telerik.Web.UI.StyleSheetReference @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl16);
            global::Telerik.Web.UI.StyleSheetReference @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl17);
            global::Telerik.Web.UI.StyleSheetReference @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl18);
            global::Telerik.Web.UI.StyleSheetReference @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl19);
            global::Telerik.Web.UI.StyleSheetReference @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl20);
        }
        
        /// <summary>
        /// Builds the RadStyleSheetManager, stores it in the inherited stylesMgr field, names it
        /// and fills its StyleSheets collection. It sits inside the form after the hidden button
        /// and before the script manager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadStyleSheetManager @__BuildControlstylesMgr() {
            global::Telerik.Web.UI.RadStyleSheetManager @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadStyleSheetManager)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadStyleSheetManager))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadStyleSheetManager();
            }
            
            #line 1096 "BaseLayout.master"
            this.stylesMgr = @__ctrl;
            
            #line default
            #line hidden
            #line 29 "BaseLayout.master"
                
            @__ctrl.ID = "stylesMgr";

            #line default
            #line hidden
            #line 29 "BaseLayout.master"
            // The collection is filled after the ID is set and before the manager is returned. The
            // full list of sheets is therefore in place when the manager joins the form and its
            // lifecycle events start.
            this.@__BuildControl__control16(@__ctrl.StyleSheets);

            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  1082,
                                                  1760,
                                                  false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the style sheet manager and the script manager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  2842,
                                                  14,
                                                  true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Script reference identified by an assembly and a resource name instead of a path, so the
        /// script is served from a resource embedded in the Telerik.Web.UI assembly. It is the only
        /// entry in the script manager's single group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptReference @__BuildControl__control40() {
            global::System.Web.UI.ScriptReference @__ctrl;
            
            @__ctrl = new global::System.Web.UI.ScriptReference();
            
            #line 51 "BaseLayout.master"
            @__ctrl.Assembly = "Telerik.Web.UI";

            #line default
            #line hidden
            #line 51 "BaseLayout.master"
            @__ctrl.Name = "Telerik.Web.UI.Common.Core.js";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one embedded core script to the group's Scripts collection.
        /// __BuildControl__control38 calls this before the group is handed to the manager's Groups
        /// list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(global::System.Web.UI.ScriptReferenceCollection @__ctrl) {
            global::System.Web.UI.ScriptReference @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates a ScriptReferenceGroup and fills its Scripts collection through
        /// __BuildControl__control39 before returning. The group is complete by the time
        /// __BuildControl__control37 adds it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.ScriptReferenceGroup @__BuildControl__control38() {
            global::Telerik.Web.UI.ScriptReferenceGroup @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.ScriptReferenceGroup();
            
            this.@__BuildControl__control39(@__ctrl.Scripts);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the single group to the script manager's Groups list. That list is a plain
        /// generic List, so Add keeps insertion order and does not reject duplicates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(global::System.Collections.Generic.List<global::Telerik.Web.UI.ScriptReferenceGroup> @__ctrl) {
            global::Telerik.Web.UI.ScriptReferenceGroup @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// First of three path-based script references. __BuildControl__control41 adds Common.js,
        /// JQuery.js and Knockout.js in that order, and the script manager emits them in collection
        /// order. A script that depends on an earlier one must stay after it in that method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptReference @__BuildControl__control42() {
            global::System.Web.UI.ScriptReference @__ctrl;
            
            @__ctrl = new global::System.Web.UI.ScriptReference();
            
            #line 54 "BaseLayout.master"
            @__ctrl.Path = "~/Scripts/Common.js";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptReference @__BuildControl__control43() {
            global::System.Web.UI.ScriptReference @__ctrl;
            
            @__ctrl = new global::System.Web.UI.ScriptReference();
            
            #line 55 "BaseLayout.master"
            @__ctrl.Path = "~/Scripts/JQuery.js";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptReference @__BuildControl__control44() {
            global::System.Web.UI.ScriptReference @__ctrl;
            
            @__ctrl = new global::System.Web.UI.ScriptReference();
            
            #line 56 "BaseLayout.master"
            @__ctrl.Path = "~/Scripts/Knockout.js";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the manager's Scripts collection with the three path-based references. This
        /// collection is separate from the Groups list filled by __BuildControl__control37.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(global::System.Web.UI.ScriptReferenceCollection @__ctrl) {
            global::System.Web.UI.ScriptReference @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.ScriptReference @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.ScriptReference @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Builds the RadScriptManager and stores it in the inherited scriptMgr field. A page may
        /// hold only one ScriptManager, and ScriptManager throws if it finds a second, so pages
        /// that use this master get theirs from here and must not declare another.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadScriptManager @__BuildControlscriptMgr() {
            global::Telerik.Web.UI.RadScriptManager @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadScriptManager)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadScriptManager))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadScriptManager();
            }
            
            #line 2871 "BaseLayout.master"
            this.scriptMgr = @__ctrl;
            
            #line default
            #line hidden
            #line 50 "BaseLayout.master"
                
            @__ctrl.ID = "scriptMgr";

            #line default
            #line hidden
            #line 50 "BaseLayout.master"
            // History support lets the browser's back and forward buttons move between history
            // points the page records. With EnableSecureHistoryState false, that state is kept in
            // the URL without encryption. Navigation is reported to the client-side function named
            // OnClientNavigate, which must exist in the page's scripts or the client call fails.
            @__ctrl.EnableHistory = true;

            #line default
            #line hidden
            #line 50 "BaseLayout.master"
            @__ctrl.EnableSecureHistoryState = false;

            #line default
            #line hidden
            #line 50 "BaseLayout.master"
            @__ctrl.ClientNavigateHandler = "OnClientNavigate";

            #line default
            #line hidden
            #line 50 "BaseLayout.master"
            // AsyncPostBackTimeout is measured in seconds, so a partial postback may run for 300
            // seconds, which is five minutes, before the client treats it as timed out.
            @__ctrl.AsyncPostBackTimeout = 300;

            #line default
            #line hidden
            #line 50 "BaseLayout.master"
            // Groups is filled before Scripts, and both lists are complete before the manager is
            // returned and appended to the form.
            this.@__BuildControl__control37(@__ctrl.Groups);

            #line default
            #line hidden
            #line 50 "BaseLayout.master"
            this.@__BuildControl__control41(@__ctrl.Scripts);

            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  2856,
                                                  851,
                                                  false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the script manager and the window manager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  3707,
                                                  14,
                                                  true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the alert dialog: a table with an icon, the message cell and one OK link. The
        /// {0} and {1} markers and the ##LOC[...]## tokens are kept in the text exactly as written,
        /// and this code does not fill them. {0} sits inside a $find call, whose ASP.NET AJAX
        /// lookup needs a client component ID there before the link can close anything. The icon
        /// src is relative and not resolved on the server, so the browser resolves it against the
        /// requested page's address.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    <table class=""rwDialogPopup"">
                        <tr>
                            <td><img class=""rwDialogIcon"" src=""Images/Window.CMS/AlertIcon.png"" /></td>
                            <td class=""rwDialogText alertErrorMsg"">{1}</td>
                        </tr>
                        <tr><td colspan=""2""><div class=""cmsVirtualSplitter""></div></td></tr>
                        <tr>
                            <td colspan=""2"" class=""rwDialogButtons"">
                                <a onclick=""$find('{0}').close();"" class=""cmsPopupWndOKBtn wndBtn"" href=""javascript:void(0);"">##LOC[OK]##</a>
                            </td>
                        </tr>
                    </table>
                ");
            
            #line default
            #line hidden

#line 66 "BaseLayout.master"
// The literal reports this master as its owning template control, even though it is added to a
// container that the window manager creates when it instantiates the template.
@__ctrl.TemplateControl = this;

#line default
#line hidden
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  4201,
                                                  745,
                                                  true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildTemplateMethod callback behind AlertTemplate. CompiledTemplateBuilder calls it with
        /// a container each time the template is instantiated, and it adds a freshly built alert
        /// literal, so no two instantiations share one control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control47();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Content of the confirm dialog. It has the same layout and classes as the alert but a
        /// different icon and two links. Yes passes true to the window's close call and No passes
        /// false. The {0}, {1} and ##LOC## markers are likewise left unfilled here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    <table class=""rwDialogPopup"">
                        <tr>
                            <td><img class=""rwDialogIcon"" src=""Images/Window.CMS/ConfirmIcon.png"" /></td>
                            <td class=""rwDialogText"">{1}</td>
                        </tr>
                        <tr><td colspan=""2""><div class=""cmsVirtualSplitter""></div></td></tr>
                        <tr>
                            <td colspan=""2"" class=""rwDialogButtons"">
                                <a onclick=""$find('{0}').close(true);"" class=""cmsPopupWndOKBtn wndBtn"" href=""javascript:void(0);"">##LOC[Yes]##</a>
                                <a onclick=""$find('{0}').close(false);"" class=""wndBtn"" href=""javascript:void(0);"">##LOC[No]##</a>
                            </td>
                        </tr>
                    </table>
                ");
            
            #line default
            #line hidden

#line 85 "BaseLayout.master"
@__ctrl.TemplateControl = this;

#line default
#line hidden
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  4997,
                                                  869,
                                                  true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template callback behind ConfirmTemplate. It works like __BuildControl__control46 but
        /// adds the confirm literal to each container it is given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control49();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Keyboard shortcut that maps the Esc key to the window Close command.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.WindowShortcut @__BuildControl__control51() {
            global::Telerik.Web.UI.WindowShortcut @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.WindowShortcut();
            
            #line 105 "BaseLayout.master"
            @__ctrl.CommandName = "Close";

            #line default
            #line hidden
            #line 106 "BaseLayout.master"
            @__ctrl.Shortcut = "Esc";

            #line default
            #line hidden
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Esc shortcut as the only entry in the window manager's Shortcuts collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control50(global::Telerik.Web.UI.WindowShortcutCollection @__ctrl) {
            global::Telerik.Web.UI.WindowShortcut @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the RadWindowManager, stored in the inherited winMgr field, with the alert and
        /// confirm templates, the window settings below and the Esc shortcut. It is appended to the
        /// form after the script manager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadWindowManager @__BuildControlwinMgr() {
            global::Telerik.Web.UI.RadWindowManager @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadWindowManager)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadWindowManager))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadWindowManager();
            }
            
            #line 3735 "BaseLayout.master"
            this.winMgr = @__ctrl;
            
            #line default
            #line hidden
            #line 58 "BaseLayout.master"
            // The skin is applied first, as with the hidden button, so every explicit setting
            // below takes precedence over the theme's skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            #line 59 "BaseLayout.master"
            // Both templates are wrapped in CompiledTemplateBuilder delegates instead of being
            // built now. The dialog markup is created only when the manager instantiates a
            // template, and each instantiation calls the build method again.
            @__ctrl.AlertTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control46));

            #line default
            #line hidden
            #line 76 "BaseLayout.master"
            @__ctrl.ConfirmTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control48));

            #line default
            #line hidden
            #line 94 "BaseLayout.master"
                
            @__ctrl.ID = "winMgr";

            #line default
            #line hidden
            #line 94 "BaseLayout.master"
            // Windows are modal, and Close, Move and Reload, combined as flags, are the only
            // built-in window behaviors enabled. Resizing, minimizing, maximizing and pinning are
            // left out of the set.
            @__ctrl.Modal = true;

            #line default
            #line hidden
            #line 94 "BaseLayout.master"
            @__ctrl.Behaviors = ((Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move | Telerik.Web.UI.WindowBehaviors.Reload));

            #line default
            #line hidden
            #line 94 "BaseLayout.master"
            @__ctrl.VisibleStatusbar = false;

            #line default
            #line hidden
            #line 94 "BaseLayout.master"
            @__ctrl.EnableShadow = true;

            #line default
            #line hidden
            #line 94 "BaseLayout.master"
            @__ctrl.ShowContentDuringLoad = false;

            #line default
            #line hidden
            #line 94 "BaseLayout.master"
            @__ctrl.KeepInScreenBounds = true;

            #line default
            #line hidden
            #line 94 "BaseLayout.master"
            // ReloadOnShow reloads a window's content each time it is shown, and
            // ShowContentDuringLoad false keeps the content hidden while it loads. OnClientShow
            // names the client-side handler that runs when a window appears, so that function must
            // be defined in the page's scripts.
            @__ctrl.ReloadOnShow = true;

            #line default
            #line hidden
            #line 94 "BaseLayout.master"
            @__ctrl.OnClientShow = "OnClientShowWindow";

            #line default
            #line hidden
            #line 94 "BaseLayout.master"
            // The shortcuts are added last, into the collection the manager already owns.
            this.@__BuildControl__control50(@__ctrl.Shortcuts);

            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  3721,
                                                  2204,
                                                  false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the window manager and the Ajax manager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  5925,
                                                  14,
                                                  true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the Ajax manager's client hooks by name: CMSAjaxRequestSent when a request
        /// starts and CMSAjaxResponseEnd when its response has been handled. These are plain
        /// strings, so nothing here checks that the functions exist; a missing one only fails in
        /// the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control53(global::Telerik.Web.UI.AjaxClientEvents @__ctrl) {
            @__ctrl.OnRequestStart = "CMSAjaxRequestSent" ;
            @__ctrl.OnResponseEnd = "CMSAjaxResponseEnd" ;
        }
        
        /// <summary>
        /// Builds the RadAjaxManager and stores it in the inherited ajxMgr field. It is added after
        /// the script manager, whose presence it needs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadAjaxManager @__BuildControlajxMgr() {
            global::Telerik.Web.UI.RadAjaxManager @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadAjaxManager)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadAjaxManager))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadAjaxManager();
            }
            
            #line 5940 "BaseLayout.master"
            this.ajxMgr = @__ctrl;
            
            #line default
            #line hidden
            #line 123 "BaseLayout.master"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            #line 124 "BaseLayout.master"
                
            @__ctrl.ID = "ajxMgr";

            #line default
            #line hidden
            #line 125 "BaseLayout.master"
            // Inline render mode makes the update panels the manager creates render as span
            // elements instead of div. The request queue size is set to zero, and the client event
            // names are attached after both settings.
            @__ctrl.UpdatePanelsRenderMode = System.Web.UI.UpdatePanelRenderMode.Inline;

            #line default
            #line hidden
            #line 126 "BaseLayout.master"
            @__ctrl.RequestQueueSize = 0;

            #line default
            #line hidden
            #line 127 "BaseLayout.master"
            this.@__BuildControl__control53(@__ctrl.ClientEvents);

            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  5939,
                                                  249,
                                                  false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  6188,
                                                  14,
                                                  true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First of four loading panels, each stored in its own inherited field. This one keeps the
        /// skin's look, while the next three differ from it only in ID and CssClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadAjaxLoadingPanel @__BuildControlajxLPGeneral() {
            global::Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadAjaxLoadingPanel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadAjaxLoadingPanel))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadAjaxLoadingPanel();
            }
            
            #line 6203 "BaseLayout.master"
            this.ajxLPGeneral = @__ctrl;
            
            #line default
            #line hidden
            #line 130 "BaseLayout.master"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            #line 131 "BaseLayout.master"
                
            @__ctrl.ID = "ajxLPGeneral";

            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  6202,
                                                  64,
                                                  false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  6266,
                                                  14,
                                                  true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadAjaxLoadingPanel @__BuildControlajxLPSingleControl() {
            global::Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadAjaxLoadingPanel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadAjaxLoadingPanel))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadAjaxLoadingPanel();
            }
            
            #line 6280 "BaseLayout.master"
            this.ajxLPSingleControl = @__ctrl;
            
            #line default
            #line hidden
            #line 133 "BaseLayout.master"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            #line 134 "BaseLayout.master"
                
            @__ctrl.ID = "ajxLPSingleControl";

            #line default
            #line hidden
            #line 135 "BaseLayout.master"
            // CssClass is set after the skin has been applied, so the skin cannot replace this
            // class. The cloak and status panels that follow use the same order.
            @__ctrl.CssClass = "RadAjax_CMS_SingleControl";

            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  6280,
                                                  107,
                                                  false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  6387,
                                                  14,
                                                  true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Loading panel stored in the inherited ajxLPCloak field, with its own CSS class and the
        /// same skin-then-ID-then-class order as the others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadAjaxLoadingPanel @__BuildControlajxLPCloak() {
            global::Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadAjaxLoadingPanel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadAjaxLoadingPanel))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadAjaxLoadingPanel();
            }
            
            #line 6401 "BaseLayout.master"
            this.ajxLPCloak = @__ctrl;
            
            #line default
            #line hidden
            #line 137 "BaseLayout.master"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            #line 138 "BaseLayout.master"
                
            @__ctrl.ID = "ajxLPCloak";

            #line default
            #line hidden
            #line 139 "BaseLayout.master"
            @__ctrl.CssClass = "RadAjax_CMS_Cloak";

            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  6401,
                                                  91,
                                                  false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  6492,
                                                  14,
                                                  true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Last loading panel, stored in the inherited ajxLPStatusPanel field. It is appended just
        /// before cphBody.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadAjaxLoadingPanel @__BuildControlajxLPStatusPanel() {
            global::Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadAjaxLoadingPanel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadAjaxLoadingPanel))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadAjaxLoadingPanel();
            }
            
            #line 6506 "BaseLayout.master"
            this.ajxLPStatusPanel = @__ctrl;
            
            #line default
            #line hidden
            #line 141 "BaseLayout.master"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            #line 142 "BaseLayout.master"
                
            @__ctrl.ID = "ajxLPStatusPanel";

            #line default
            #line hidden
            #line 143 "BaseLayout.master"
            @__ctrl.CssClass = "RadAjax_CMS_StatusPanel";

            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  6506,
                                                  103,
                                                  false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control58() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  6609,
                                                  14,
                                                  true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Default content for cphBody, nothing but a whitespace literal. It is used only when no
        /// content template was supplied for that placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  6675,
                                                  14,
                                                  true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cphBody ContentPlaceHolder, stores it in the inherited field and decides
        /// whether it holds a content page's controls or the default literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlcphBody() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.ContentPlaceHolder)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.ContentPlaceHolder))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            }
            
            #line 6689 "BaseLayout.master"
            this.cphBody = @__ctrl;
            
            #line default
            #line hidden
            #line 147 "BaseLayout.master"
                
            @__ctrl.ID = "cphBody";

            #line default
            #line hidden
            
            // ContentTemplates stays null unless content templates were supplied to this master.
            // When the table exists, its cphBody entry replaces the field, and a missing entry
            // sets the field to null. When the table is null, the field keeps any value assigned
            // earlier through Template_cphBody.
            if ((this.ContentTemplates != null)) {
                this.__Template_cphBody = ((System.Web.UI.ITemplate)(this.ContentTemplates["cphBody"]));
            }
            // With a template, the content page's controls are instantiated into the placeholder.
            // Without one, only the default whitespace literal is added, so the two are never
            // mixed in one placeholder.
            if ((this.__Template_cphBody != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_cphBody);
            }
            else {
                global::System.Web.UI.LiteralControl @__ctrl2;
                @__ctrl2 = this.@__BuildControl__control59();
                ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            }
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  6623,
                                                  91,
                                                  false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that closes the form's content before the form's end tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  6714,
                                                  10,
                                                  true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the only form in this tree, with autocomplete off as a raw attribute and
        /// DefaultButton aimed at btnDoNothing. Its children are, in order: the dynamicControls
        /// placeholder, the hidden button, the style sheet, script, window and Ajax managers, the
        /// four loading panels and cphBody. Content-page controls therefore render inside this form
        /// and after all the managers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlForm)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlForm))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            }
            
            #line 17 "BaseLayout.master"
                
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autocomplete", "off");

            #line default
            #line hidden
            #line 17 "BaseLayout.master"
            // DefaultButton is an ID string resolved when the form renders, so renaming
            // btnDoNothing without updating this value breaks rendering of the form.
            @__ctrl.DefaultButton = "btnDoNothing" ;

            #line default
            #line hidden
            
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            // @__ctrl3 is the same form seen through IParserAccessor. Every remaining child is
            // appended through it, in the order the page renders them.
            System.Web.UI.IParserAccessor @__ctrl3;
            @__ctrl3 = @__ctrl;
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl4;
            @__ctrl4 = this.@__BuildControldynamicControls();
            @__ctrl3.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control13();
            @__ctrl3.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control14();
            @__ctrl3.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Button @__ctrl7;
            @__ctrl7 = this.@__BuildControlbtnDoNothing();
            @__ctrl3.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control15();
            @__ctrl3.AddParsedSubObject(@__ctrl8);
            global::Telerik.Web.UI.RadStyleSheetManager @__ctrl9;
            @__ctrl9 = this.@__BuildControlstylesMgr();
            @__ctrl3.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control36();
            @__ctrl3.AddParsedSubObject(@__ctrl10);
            // The script manager is added ahead of the window manager, the Ajax manager, the
            // loading panels and anything inside cphBody. ASP.NET AJAX requires the ScriptManager
            // to appear before any control that needs it, and moving it later in this list would
            // break that.
            global::Telerik.Web.UI.RadScriptManager @__ctrl11;
            @__ctrl11 = this.@__BuildControlscriptMgr();
            @__ctrl3.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control45();
            @__ctrl3.AddParsedSubObject(@__ctrl12);
            global::Telerik.Web.UI.RadWindowManager @__ctrl13;
            @__ctrl13 = this.@__BuildControlwinMgr();
            @__ctrl3.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control52();
            @__ctrl3.AddParsedSubObject(@__ctrl14);
            global::Telerik.Web.UI.RadAjaxManager @__ctrl15;
            @__ctrl15 = this.@__BuildControlajxMgr();
            @__ctrl3.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control54();
            @__ctrl3.AddParsedSubObject(@__ctrl16);
            global::Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl17;
            @__ctrl17 = this.@__BuildControlajxLPGeneral();
            @__ctrl3.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control55();
            @__ctrl3.AddParsedSubObject(@__ctrl18);
            global::Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl19;
            @__ctrl19 = this.@__BuildControlajxLPSingleControl();
            @__ctrl3.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control56();
            @__ctrl3.AddParsedSubObject(@__ctrl20);
            global::Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl21;
            @__ctrl21 = this.@__BuildControlajxLPCloak();
            @__ctrl3.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control57();
            @__ctrl3.AddParsedSubObject(@__ctrl22);
            global::Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl23;
            @__ctrl23 = this.@__BuildControlajxLPStatusPanel();
            @__ctrl3.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control58();
            @__ctrl3.AddParsedSubObject(@__ctrl24);
            // cphBody is appended last, before the closing whitespace, so content-page output
            // follows all of the master's own controls inside the form.
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl25;
            @__ctrl25 = this.@__BuildControlcphBody();
            @__ctrl3.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control60();
            @__ctrl3.AddParsedSubObject(@__ctrl26);
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  631,
                                                  6100,
                                                  false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes body and html. It is the master's last child, appended after the form by
        /// __BuildControlTree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    </body>  
</html> 

");
            
            __PageInspector_SetTraceData(new object[] {
                                                  @__ctrl,
                                                  null,
                                                  6731,
                                                  29,
                                                  true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the master's top level in render order: the doctype and opening html literal, the
        /// head, the body-opening literal, the form and the closing literal. It receives the master
        /// itself, so each part becomes a direct child of this object, and moving a call moves that
        /// part in the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.baselayout_master @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            @__ctrl.AddParsedSubObject(@__ctrl2);
            ASP.baselayout_master @__ctrl3;
            @__ctrl3 = @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control3();
            @__ctrl3.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control10();
            @__ctrl3.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control11();
            @__ctrl3.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control61();
            @__ctrl3.AddParsedSubObject(@__ctrl7);
        }
        
        /// <summary>
        /// The framework calls this while setting the master up, before its Init events. The base
        /// call runs first, then the whole control tree is built, so every inherited control field
        /// is assigned by the time Init and later handlers run. Building the tree a second time
        /// would add a second copy of every control, including ones with duplicate IDs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
