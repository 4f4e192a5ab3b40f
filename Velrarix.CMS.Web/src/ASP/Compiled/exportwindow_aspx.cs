/*
 * Builds the export window page on top of Velrarix.CMS.Web.Pages.ExportWindow and assembles its
 * whole control tree during FrameworkInitialize, with one private builder method for each element
 * of ~/ExportWindow.aspx. Builders nest from __BuildControlTree downward: the head and body
 * builders call the form, panel, MultiView and View builders, which call the builders for images,
 * validators and the literal HTML fragments between them. Each builder returns its control to its
 * caller, which adds it as a parsed child in markup order. Builders for controls with an ID also
 * store the control in the matching page field, so page code can reach it by name. The MultiView
 * holds a processing view and an error view, and only the active one renders. Most control
 * builders also report their control to an optional tracing helper, which is found once by
 * reflection and does nothing when it cannot be loaded.
 */
#pragma warning disable 1591

#pragma warning disable 436
namespace ASP {
    using System;
    
    
    /// <summary>
    ///exportwindow_aspx 的派生类
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class exportwindow_aspx : Velrarix.CMS.Web.Pages.ExportWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        // 注意: 任何对方法内容或对使用代码分析器执行的 ASPX 文件中标记的更改都将丢失，并且
        // 已重新生成该对象。
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list for ~/ExportWindow.aspx, shared by every instance of this page
        /// type. It is built by the first constructor call that finds __initialized false.
        /// FrameworkInitialize then registers this same object with each page instance. The
        /// constructor always runs before FrameworkInitialize, so the field is assigned before it
        /// is first read.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Fixes the page's app-relative path, builds the shared dependency list if it does not
        /// exist yet, and raises the script timeout. A new page instance is created for each
        /// request, so this body runs once per request. The dependency block does real work only
        /// until the flag is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public exportwindow_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/ExportWindow.aspx";
            // The flag is written only after the list has been stored. Any instance that later
            // sees it true therefore finds the static list already assigned and skips rebuilding
            // it.
            if ((ASP.exportwindow_aspx.@__initialized == false)) {
                dependencies = new string[1];
                // The list has exactly one entry, the page's own path, the same value assigned to
                // AppRelativeVirtualPath above.
                dependencies[0] = "~/ExportWindow.aspx";
                // GetWrappedFileDependencies turns the path array into the object that
                // AddWrappedFileDependencies accepts in FrameworkInitialize. Keeping the result in
                // a static means the conversion is not repeated on every request.
                ASP.exportwindow_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.exportwindow_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 / 86,400 ≈ 347 days before the
            // runtime would abort the request. The value is assigned on each request because each
            // request constructs a new instance.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Returns the request's profile typed as DefaultProfile. The explicit cast passes null
        /// through unchanged and throws InvalidCastException if Context.Profile holds some other
        /// profile type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the application object handling this request, typed as global_asax. The cast
        /// follows the same rules as Profile: null passes through, and any other type throws
        /// InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Emits the document prologue: two line breaks, the doctype and the opening html tag with
        /// its namespace. It is the first child added to the page, so anything inserted ahead of it
        /// would render before the doctype.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\"> \r\n    ");
            // Passes the control and a fixed argument array to the tracing helper. The numbers are
            // passed through unchanged. When no helper was found the call returns at once, so
            // these calls do not change the rendered output.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(163),
                        (int)(73),
                        (bool)(true)});
            return @__ctrl;
        }
        /// <summary>
        /// Looks up a public method of the tracing helper type by name, using reflection on an
        /// assembly-qualified type name. It returns null if the type cannot be resolved or has no
        /// public method of that name. Callers therefore treat null as "tracing off".
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // With throwOnError set to false, a missing assembly or type yields null instead of an
            // exception. The page still builds and renders when the tracing assembly is absent.
            System.Type helperType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);

            if (helperType != null)
            {
                // GetMethod(string) matches a public method by exact name and returns null when
                // none matches. It throws AmbiguousMatchException if the name is overloaded. Here
                // that exception would surface while the static field at the end of the class is
                // initialized.
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Invokes the cached helper as a static method, with a null target and the array as its
        /// argument list. The array's length and element types must fit the helper's signature, or
        /// Invoke throws.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            // This null check is the only thing that makes tracing optional. With no helper
            // loaded, every builder's trace call becomes a no-op.
            if (__PageInspector_SetTraceDataMethod != null)
            {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Builds the meta tag with http-equiv X-UA-Compatible and content IE=Edge. It has no ID
        /// and no field, so it can only be reached through Head1's Controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            // When the runtime has a WebObjectActivator, the control is requested from it so that
            // a configured service provider can supply it; otherwise it is constructed directly.
            // The cast expects the activator to return an HtmlMeta, and a null result would fail
            // at the next member access. Most control builders below repeat this same pattern.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlMeta)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlMeta))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            }
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "X-UA-Compatible");
            // http-equiv above is written as a raw attribute through IAttributeAccessor, while
            // Content goes through the typed property. Both end up as attributes of the rendered
            // meta tag.
            @__ctrl.Content = "IE=Edge";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(280),
                        (int)(55),
                        (bool)(false)});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(353),
                        (int)(14),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Localize control for the window title, stores it in Localize1 and gives it
        /// the ID Localize1. Its text comes from the page's local resources under the key
        /// TitleText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Localize)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Localize))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Localize();
            }
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            // The resource value is converted with CurrentCulture. __BuildControlTree calls
            // InitializeCulture before any builder runs, so this lookup already sees the culture
            // chosen for the request.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("TitleText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(367),
                        (int)(82),
                        (bool)(false)});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(449),
                        (int)(10),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the title element from three children in order: whitespace, Localize1, and
        /// whitespace. The rendered title is therefore the TitleText resource padded with a line
        /// break and spaces on each side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTitle)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTitle))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            }
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Localize @__ctrl2;
            @__ctrl2 = this.__BuildControlLocalize1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(346),
                        (int)(121),
                        (bool)(false)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits an inline script that runs OnCMSWindowLoad when the window finishes loading, and
        /// that function calls SizeToFit. Assigning window.onload replaces any handler assigned the
        /// same way earlier, and a later assignment would replace this one. SizeToFit must exist as
        /// a global function when the load event fires, or the handler throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <script type=\"text/javascript\">\r\n            function OnCMSWindowLoad()\r\n            {\r\n                SizeToFit();\r\n            }\r\n            window.onload = OnCMSWindowLoad;\r\n        </script>\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(467),
                        (int)(212),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side head, stored in Head1, with three children in order: the meta
        /// tag, the title, and the load script. Unlike most controls here, it is created with new
        /// instead of through WebObjectActivator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // A server-side head is where the platform inserts a theme's stylesheet links. With
            // Theme set to CMS, a theme that contains CSS files needs this header or page
            // processing fails.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2;
            @__ctrl2 = this.__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(236),
                        (int)(450),
                        (bool)(false)});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(686),
                        (int)(6),
                        (bool)(true)});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(727),
                        (int)(10),
                        (bool)(true)});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(772),
                        (int)(14),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field hiddenVersion, stored in its field, with no initial Value. A
        /// HiddenField posts its value back with the form, so a value set on one response returns
        /// on the next postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhiddenVersion() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.HiddenField)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.HiddenField))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.HiddenField();
            }
            this.hiddenVersion = @__ctrl;
            @__ctrl.ID = "hiddenVersion";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(786),
                        (int)(53),
                        (bool)(false)});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(" \r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(839),
                        (int)(15),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a stylesheet reference to Ajax.CMS.css. This builder and the next two create
        /// plain collection items, not controls in the tree, so they get no ID and are not traced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.StyleSheetReference @__BuildControl__control13() {
            Telerik.Web.UI.StyleSheetReference @__ctrl;
            @__ctrl = new Telerik.Web.UI.StyleSheetReference();
            @__ctrl.Path = "~/Styles/Ajax.CMS.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.StyleSheetReference @__BuildControl__control14() {
            Telerik.Web.UI.StyleSheetReference @__ctrl;
            @__ctrl = new Telerik.Web.UI.StyleSheetReference();
            @__ctrl.Path = "~/Styles/Common.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.StyleSheetReference @__BuildControl__control15() {
            Telerik.Web.UI.StyleSheetReference @__ctrl;
            @__ctrl = new Telerik.Web.UI.StyleSheetReference();
            @__ctrl.Path = "~/Styles/Window.CMS.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the stylesheet manager's collection in a fixed order: Ajax.CMS.css, then
        /// Common.css, then Window.CMS.css. The collection is cast to
        /// Collection&lt;StyleSheetReference&gt; so Add can be called. Reordering these adds
        /// reorders the references, which can change which CSS rules win when selectors are equally
        /// specific.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(Telerik.Web.UI.StyleSheetReferenceCollection @__ctrl) {
            Telerik.Web.UI.StyleSheetReference @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            ((System.Collections.ObjectModel.Collection<Telerik.Web.UI.StyleSheetReference>)(@__ctrl)).Add(@__ctrl1);
            Telerik.Web.UI.StyleSheetReference @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            ((System.Collections.ObjectModel.Collection<Telerik.Web.UI.StyleSheetReference>)(@__ctrl)).Add(@__ctrl2);
            Telerik.Web.UI.StyleSheetReference @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control15();
            ((System.Collections.ObjectModel.Collection<Telerik.Web.UI.StyleSheetReference>)(@__ctrl)).Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the RadStyleSheetManager, stored in stylesMgr, and applies the
        /// ApplyStyleSheetSkin step that most other controls here get as well.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadStyleSheetManager @__BuildControlstylesMgr() {
            Telerik.Web.UI.RadStyleSheetManager @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadStyleSheetManager)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadStyleSheetManager))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadStyleSheetManager();
            }
            this.stylesMgr = @__ctrl;
            @__ctrl.ID = "stylesMgr";
            // The StyleSheets collection is filled before the manager is traced and returned, so
            // the caller always receives a manager that already holds all three references.
            this.@__BuildControl__control12(@__ctrl.StyleSheets);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(854),
                        (int)(415),
                        (bool)(false)});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(1269),
                        (int)(14),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the script reference for the Core.js resource embedded in the Telerik.Web.UI
        /// assembly. The chain control17 → control18 → control19 → control20 places it as the only
        /// script of the only group in the script manager's Groups.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptReference @__BuildControl__control20() {
            System.Web.UI.ScriptReference @__ctrl;
            @__ctrl = new System.Web.UI.ScriptReference();
            @__ctrl.Assembly = "Telerik.Web.UI";
            @__ctrl.Name = "Telerik.Web.UI.Common.Core.js";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.ScriptReferenceCollection @__ctrl) {
            System.Web.UI.ScriptReference @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates one script group and fills its Scripts collection through control19 before
        /// returning it. The group is never empty when control17 adds it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.ScriptReferenceGroup @__BuildControl__control18() {
            Telerik.Web.UI.ScriptReferenceGroup @__ctrl;
            @__ctrl = new Telerik.Web.UI.ScriptReferenceGroup();
            this.@__BuildControl__control19(@__ctrl.Scripts);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Collections.Generic.List<Telerik.Web.UI.ScriptReferenceGroup> @__ctrl) {
            Telerik.Web.UI.ScriptReferenceGroup @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Returns a reference to the app-relative script file JQuery.js. control21 adds it to the
        /// script manager's plain Scripts collection, outside any group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptReference @__BuildControl__control22() {
            System.Web.UI.ScriptReference @__ctrl;
            @__ctrl = new System.Web.UI.ScriptReference();
            @__ctrl.Path = "~/Scripts/JQuery.js";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.ScriptReferenceCollection @__ctrl) {
            System.Web.UI.ScriptReference @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the RadScriptManager, stored in wndScriptMgr. It sits inside wndForm because a
        /// script manager must be inside a server form, and a page can hold only one. wndForm adds
        /// it ahead of the AJAX manager, which needs a script manager on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadScriptManager @__BuildControlwndScriptMgr() {
            Telerik.Web.UI.RadScriptManager @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadScriptManager)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadScriptManager))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadScriptManager();
            }
            this.wndScriptMgr = @__ctrl;
            @__ctrl.ID = "wndScriptMgr";
            // Groups is filled before Scripts. The Telerik core group is registered first, and the
            // jQuery file follows as a separate, ungrouped reference.
            this.@__BuildControl__control17(@__ctrl.Groups);
            this.@__BuildControl__control21(@__ctrl.Scripts);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(1283),
                        (int)(548),
                        (bool)(false)});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(1831),
                        (int)(14),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the RadAjaxManager, stored in wndAjxMgr, with inline update-panel rendering and
        /// RequestQueueSize set to 0. It also wires the page's
        /// WindowAjaxManager_AjaxSettingCreating method to the AjaxSettingCreating event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadAjaxManager @__BuildControlwndAjxMgr() {
            Telerik.Web.UI.RadAjaxManager @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadAjaxManager)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadAjaxManager))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadAjaxManager();
            }
            this.wndAjxMgr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "wndAjxMgr";
            @__ctrl.UpdatePanelsRenderMode = System.Web.UI.UpdatePanelRenderMode.Inline;
            @__ctrl.RequestQueueSize = 0;
        // Removing the handler before adding it keeps it attached at most once. On this freshly
        // created control the removal finds nothing, so exactly one subscription results.
        @__ctrl.AjaxSettingCreating -= new Telerik.Web.UI.RadAjaxControl.AjaxSettingCreatingDelegate(this.WindowAjaxManager_AjaxSettingCreating);
        @__ctrl.AjaxSettingCreating += new Telerik.Web.UI.RadAjaxControl.AjaxSettingCreatingDelegate(this.WindowAjaxManager_AjaxSettingCreating);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(1845),
                        (int)(189),
                        (bool)(false)});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(2034),
                        (int)(14),
                        (bool)(true)});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("                \r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(2112),
                        (int)(34),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnProcessAction, stored in its field, with an inline display:none style. The
        /// button is part of the form and can post back, but it is never visible. No Click handler
        /// is attached in this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnProcessAction() {
            System.Web.UI.WebControls.Button @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Button)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Button))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Button();
            }
            this.btnProcessAction = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnProcessAction";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none;");
            // With CausesValidation false, a postback from this button does not call
            // Page.Validate. Both custom validators keep IsValid true unless code sets it or calls
            // Validate itself.
            @__ctrl.CausesValidation = false;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(2146),
                        (int)(98),
                        (bool)(false)});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(2244),
                        (int)(18),
                        (bool)(true)});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(2329),
                        (int)(22),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the processing table, its row, the icon cell and the icon div. control30 closes
        /// the div and cell and opens the text area, and control35 closes everything that remains.
        /// No single fragment is well-formed HTML on its own, so the three must be edited together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <table id=\"wndProcessingTable\" class=\"wndProcessingMessage\" cellspacing=\"0\" cellpadding=\"0\">\r\n" +
                    "                            <tr>\r\n                                <td class=\"wndIcon\"><div class=\"wndIcon\">");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(2404),
                        (int)(227),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the static processing icon. It has no ID and no field, so page code cannot reach
        /// it by name. ApplyStyleSheetSkin applies any stylesheet-theme skin before CssClass and
        /// ImageUrl are set, so these two explicit values override the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control29() {
            System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "wndIcon";
            @__ctrl.ImageUrl = "~/Images/Window.CMS/ProcessingIcon.png";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(2631),
                        (int)(97),
                        (bool)(false)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the icon div and cell, then opens the text cell, the wndText div and the span for
        /// the processing message. control32 closes that span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</div></td>\r\n                                <td>\r\n                                    <div cl" +
                    "ass=\"wndText\">\r\n                                        <div id=\"wndText\" class=\"wndInnerTe" +
                    "xt\">\r\n                                            <span class=\"wndProcessingText" +
                    "\">");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(2728),
                        (int)(267),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// The processing message is read from the local resource ProcessingText using
        /// CurrentCulture. This Literal has no ID, so it is not stored in a field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control31() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("ProcessingText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(2995),
                        (int)(71),
                        (bool)(false)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message span and adds a line break, so the animated image that follows
        /// appears on its own line under the text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</span>\r\n                                            <br />\r\n                " +
                    "                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(3066),
                        (int)(105),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the animated processing image with class wndProcessing. It is stored in
        /// imgProcessingAction, so unlike the static icons it can be reached by name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlimgProcessingAction() {
            System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            this.imgProcessingAction = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgProcessingAction";
            @__ctrl.CssClass = "wndProcessing";
            @__ctrl.ImageUrl = "~/Images/Window.CMS/processing.gif";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(3171),
                        (int)(124),
                        (bool)(false)});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("                          \r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(3295),
                        (int)(72),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds validExceptionThrown as a server-only CustomValidator stored in its field. It has
        /// no ControlToValidate and no ErrorMessage here. It becomes invalid only through code, and
        /// the summary shows whatever message it carries at that time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidExceptionThrown() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validExceptionThrown = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "validExceptionThrown";
            @__ctrl.EnableTheming = false;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // With client script off, no validation runs in the browser. Dynamic display means the
            // validator takes no layout space until it is invalid.
            @__ctrl.EnableClientScript = false;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(3367),
                        (int)(131),
                        (bool)(false)});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(3498),
                        (int)(46),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds validRestrictedAction with the same settings as validExceptionThrown. The one
        /// addition is an ErrorMessage read from the global resource class Error.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidRestrictedAction() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validRestrictedAction = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "validRestrictedAction";
            @__ctrl.EnableTheming = false;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            // Key ActionDeniedErrorMsg. Neither validator sets a ValidationGroup, so both belong
            // to the default group, and the summary wndText can list this message whenever IsValid
            // is false.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "ActionDeniedErrorMsg"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(3544),
                        (int)(291),
                        (bool)(false)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the wndText div, the text div, the text cell, the row and the processing table,
        /// which balances the tags opened by control28 and control30.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                             " +
                    "       </div>\r\n                                </td>\r\n                            </" +
                    "tr>\r\n                        </table>\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(3835),
                        (int)(222),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first view, stored in viewProcessingDownload. Its eleven children are added
        /// in markup order, which is also their render order: the processing table, the icon, the
        /// message, the animated image and the two validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlviewProcessingDownload() {
            System.Web.UI.WebControls.View @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.View)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.View))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.View();
            }
            this.viewProcessingDownload = @__ctrl;
            @__ctrl.ID = "viewProcessingDownload";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control28();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control29();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control30();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control31();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control32();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Image @__ctrl6;
            @__ctrl6 = this.@__BuildControlimgProcessingAction();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control33();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.CustomValidator @__ctrl8;
            @__ctrl8 = this.@__BuildControlvalidExceptionThrown();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control34();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.CustomValidator @__ctrl10;
            @__ctrl10 = this.@__BuildControlvalidRestrictedAction();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control35();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(2351),
                        (int)(1717),
                        (bool)(false)});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(4068),
                        (int)(22),
                        (bool)(true)});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the wndMessage table, row, icon cell and icon div for the error view.
            // control39 and control40 continue the markup, and control42 closes the last of the
            // open elements.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <table id=\"wndMessage\" class=\"wndMessage\" cellspacing=" +
                    "\"0\" cellpadding=\"0\">\r\n                            <tr>\r\n                                <t" +
                    "d class=\"wndIcon\"><div class=\"wndIcon\">");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(4130),
                        (int)(209),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the alert icon for the error view. Like the processing icon, it has no ID and no
        /// field, and any skin is applied before its explicit class and image URL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control38() {
            System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "wndIcon";
            @__ctrl.ImageUrl = "~/Images/Window.CMS/AlertIcon.png";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(4339),
                        (int)(92),
                        (bool)(false)});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</div></td>\r\n                                <td>\r\n                                " +
                    "    <div class=\"wndText\">\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(4431),
                        (int)(150),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ValidationSummary, stored in wndText, with two CSS classes. It lists the
        /// ErrorMessage of each invalid validator in the default group, and both custom validators
        /// belong to that group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ValidationSummary @__BuildControlwndText() {
            System.Web.UI.WebControls.ValidationSummary @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.ValidationSummary)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.ValidationSummary))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.ValidationSummary();
            }
            this.wndText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "wndText";
            @__ctrl.CssClass = "wndValidationSummary wndInnerText";
            // The header text comes from the global resource class Error under the key
            // SummaryHeaderText, read with CurrentCulture.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("Error", "SummaryHeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(4581),
                        (int)(154),
                        (bool)(false)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message table, adds the splitter and the button area, and opens the OK link.
        /// The link's onclick calls GetThisRadWindow().close(null) and then returns false, so the
        /// javascript:void(0) href never navigates. The fragment ends just before the link text,
        /// which control41 supplies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </" +
                    "td>\r\n                            </tr>\r\n                        </table>\r\n        " +
                    "                <div class=\"cmsVirtualSplitter\"></div>\r\n                        <" +
                    "div class=\"wndButtonsOuter\">\r\n                            <div class=\"wndButtonsIn" +
                    "ner\">\r\n                                <a onclick=\"GetThisRadWindow().close(null); " +
                    "return false;\" class=\"wndBtn\" href=\"javascript:void(0);\">\r\n                       " +
                    "             ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(4735),
                        (int)(503),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// The OK link text comes from the global resource class ToolBar under the key
        /// OKButtonText. The Literal has no ID and no field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control41() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "OKButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(5238),
                        (int)(75),
                        (bool)(false)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the OK link and the inner and outer button divs opened in control40.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </a>\r\n                            </div>\r" +
                    "\n                        </div>\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(5313),
                        (int)(128),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second view, stored in viewError, with seven children in markup order: the
        /// message table with the alert icon, the wndText summary, then the button area with the OK
        /// link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlviewError() {
            System.Web.UI.WebControls.View @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.View)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.View))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.View();
            }
            this.viewError = @__ctrl;
            @__ctrl.ID = "viewError";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control37();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control38();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control39();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.ValidationSummary @__ctrl4;
            @__ctrl4 = this.@__BuildControlwndText();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control40();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Literal @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control41();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control42();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(4090),
                        (int)(1362),
                        (bool)(false)});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(5452),
                        (int)(18),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the MultiView, stored in cmsWndViews. MultiView keeps only View children and
        /// drops parsed literal whitespace, so its views are indexed 0 = viewProcessingDownload and
        /// 1 = viewError. Only the active view renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView @__BuildControlcmsWndViews() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.MultiView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.MultiView))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.MultiView();
            }
            this.cmsWndViews = @__ctrl;
            @__ctrl.ID = "cmsWndViews";
            // Index 0 makes the processing view the default. Setting ActiveViewIndex to 1 shows
            // the error view instead. MultiView keeps the pending index until views are added, so
            // setting it before the children does not throw.
            @__ctrl.ActiveViewIndex = 0;
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control27();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.View @__ctrl2;
            @__ctrl2 = this.@__BuildControlviewProcessingDownload();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control36();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.View @__ctrl4;
            @__ctrl4 = this.@__BuildControlviewError();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control43();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(2262),
                        (int)(3224),
                        (bool)(false)});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(5486),
                        (int)(14),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the panel stored in wndPanel, with class cmsWndPanel. It adds the hidden button
        /// first and the MultiView after it, so the button renders before either view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlwndPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Panel();
            }
            this.wndPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "wndPanel";
            @__ctrl.CssClass = "cmsWndPanel";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.@__BuildControlbtnProcessAction();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.MultiView @__ctrl4;
            @__ctrl4 = this.@__BuildControlcmsWndViews();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control44();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(2048),
                        (int)(3464),
                        (bool)(false)});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(5512),
                        (int)(10),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form, stored in wndForm, with its children in a fixed order: the
        /// hidden field, the stylesheet manager, the script manager, the AJAX manager, and then the
        /// panel. Moving the script manager after the AJAX manager or out of the form would break
        /// the order those two managers depend on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlwndForm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlForm)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlForm))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            }
            this.wndForm = @__ctrl;
            @__ctrl.ID = "wndForm";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.@__BuildControlhiddenVersion();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            Telerik.Web.UI.RadStyleSheetManager @__ctrl4;
            @__ctrl4 = this.@__BuildControlstylesMgr();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            Telerik.Web.UI.RadScriptManager @__ctrl6;
            @__ctrl6 = this.@__BuildControlwndScriptMgr();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control23();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            Telerik.Web.UI.RadAjaxManager @__ctrl8;
            @__ctrl8 = this.@__BuildControlwndAjxMgr();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Panel @__ctrl10;
            @__ctrl10 = this.@__BuildControlwndPanel();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control45();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(737),
                        (int)(4792),
                        (bool)(false)});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(5529),
                        (int)(6),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body element as an HtmlGenericControl created with new, with ID wndBody,
        /// stored in its field. It holds the form between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlwndBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.wndBody = @__ctrl;
            @__ctrl.ID = "wndBody";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlwndForm();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control46();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(692),
                        (int)(4850),
                        (bool)(false)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the closing html tag. It is the last child of the page and balances the opening
        /// tag written by control2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n</html>\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        (int)(5542),
                        (int)(11),
                        (bool)(true)});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page itself. It first sets the theme and culture, then adds the five
        /// top-level children in order: the prologue literal, Head1, whitespace, wndBody, and the
        /// closing html literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.exportwindow_aspx @__ctrl) {
            // Theme can be set only up to PreInit. This runs earlier, inside FrameworkInitialize,
            // so the assignment is accepted.
            @__ctrl.Theme = "CMS";
            // This runs before any builder, so every GetLocalResourceObject and
            // GetGlobalResourceObject call below reads resources for the culture it sets.
            this.InitializeCulture();
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.@__BuildControlHead1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlwndBody();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control47();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Runs when page processing starts. After the base initialization it builds the whole
        /// control tree, registers the shared file dependencies, and enables request validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Registers the list built in the constructor. The same shared object is passed for
            // every instance.
            this.AddWrappedFileDependencies(ASP.exportwindow_aspx.@__fileDependencies);
            // Marks the request's form, query string and cookie collections for validation. The
            // check runs when those collections are read, and postback data is loaded later in the
            // lifecycle, so posted values are still validated.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that the page framework uses to identify this page type, for
        /// example when checking view state. The value is the same for every instance and request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1424960056;
        }
        
        /// <summary>
        /// Hands the request straight to the page base, which runs the page lifecycle, including
        /// FrameworkInitialize. This override adds no behavior of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Caches the helper's SetTraceData method so it is looked up once per type rather than on
        /// every call. It is null when the helper type or method cannot be found, which turns every
        /// __PageInspector_SetTraceData call into a no-op. The initializer runs before this field
        /// is first read, so builders never see it unassigned.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 436
#pragma warning restore 1591
