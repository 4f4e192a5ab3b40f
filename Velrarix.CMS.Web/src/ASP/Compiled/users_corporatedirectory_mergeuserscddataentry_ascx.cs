/*
 * Builds the fixed control tree for a user control derived from MergeUsersCDDataEntry. The tree
 * has two fieldsets, each inside a div: the first shows captions with disabled short-label and
 * long-label text boxes, and the second holds a repeater of sub-entries. FrameworkInitialize calls
 * __BuildControlTree, which calls one builder method per node in markup order. Each builder
 * creates its control, stores it in an inherited field where one exists, sets ID and localized
 * text, and returns it so its parent can append it with AddParsedSubObject. Literal controls carry
 * the raw HTML between the server controls, so the append order fixes the rendered markup. Every
 * builder passes its control to __PageInspector_SetTraceData, which does nothing unless a tracing
 * helper type could be loaded.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    ///mergeuserscddataentry_ascx 的类
    ///</summary>
    /// <remarks>
    /// 此类是通过汇编从 ASP.NET 运行时动态生成的。
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_corporatedirectory_mergeuserscddataentry_ascx : Velrarix.CMS.Web.CorporateDirectory.MergeUsersCDDataEntry {
        
        /// <summary>
        /// Resolved once, when the type is first used. It is null when the tracing helper type or
        /// its SetTraceData method can't be found, and then every later trace call made by the
        /// builders does nothing.
        /// </summary>
        private static MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Static, so one value is shared by every instance in the app domain. The constructor
        /// changes it from false to true on the first construction, and nothing in this class sets
        /// it back.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        ///users_corporatedirectory_mergeuserscddataentry_ascx 类的默认构造函数
        ///</summary>
        [DebuggerNonUserCode()]
        public users_corporatedirectory_mergeuserscddataentry_ascx() {
            // The app-relative path ties this instance to its markup file. GetLocalResourceObject
            // finds its local resource file from the control's virtual path, so the captions and
            // legend texts set by the builders depend on this value being in place before the tree
            // is built.
            this.AppRelativeVirtualPath = "~/Users/CorporateDirectory/MergeUsersCDDataEntry.ascx";
            // Only the first construction in the app domain enters this branch; every later
            // instance finds the flag already true and skips it.
            if ((global::ASP.users_corporatedirectory_mergeuserscddataentry_ascx.@__initialized == false)) {
                global::ASP.users_corporatedirectory_mergeuserscddataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        ///Profile 的类
        ///</summary>
        /// <remarks>
        /// 这是一个辅助属性，提供从默认控件包装类 "Profile" 到类型化配置文件类的强类型访问。
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast: a null Context.Profile yields null, while a profile object of any
                // other type throws InvalidCastException when this property is read.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///ApplicationInstance 的类
        ///</summary>
        /// <remarks>
        /// 这是一个辅助属性，提供从默认控件包装类“System.Web.HttpApplication”到为站点中的 
        /// ASP.global_asax 定义的强类型类的强类型访问。
        /// </remarks>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // The same cast rule applies: the running application instance must be the site's
                // global_asax type, or reading this property throws InvalidCastException.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #line hidden
        [DebuggerNonUserCode()]
        private LiteralControl @__BuildControl__control2() {
            LiteralControl @__ctrl;
            // Opens the first wrapper div. The div stays open until the literal from
            // __BuildControl__control10 closes it, so these two builders must keep their relative
            // order in __BuildControlTree.
            @__ctrl = new LiteralControl(@"

<div class=""horizontalDataEntryFieldset"">
    ");
            // The five values are the control, a null, two integers and a flag. They are handed to
            // the helper unchanged and affect neither the control nor its output.
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(197)), 
                        ((int)(51)), 
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        ///supportFunction
        ///</summary>
        private static MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // With throwOnError set to false, Type.GetType returns null instead of throwing when
            // the assembly or type can't be loaded, so a missing tracing assembly only switches
            // tracing off.
            Type tracerType = Type.GetType(@"Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);;
            if ((tracerType != null)) {
                // GetMethod returns null when no public method of that name exists, and the caller
                // treats that the same as a missing type.
                return tracerType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        ///supportFunction
        ///</summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // Checked on every call because the one-time static lookup may have produced null; in
            // that case the call returns without doing anything.
            if ((global::ASP.users_corporatedirectory_mergeuserscddataentry_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                // Invoked with a null target, so the helper must be static. The parameters array
                // becomes its argument list.
                global::ASP.users_corporatedirectory_mergeuserscddataentry_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private LiteralControl @__BuildControl__control3() {
            LiteralControl @__ctrl;
            // Starts the table inside the general fieldset and opens the first cell, which
            // receives the short-label caption.
            @__ctrl = new LiteralControl(@"
        <table>
            <tr>
                <td>");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(348)), 
                        ((int)(57)), 
                        ((bool)(true))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblShortLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            // When the application has registered a WebObjectActivator, the label comes from that
            // service provider; otherwise it is constructed directly. The same choice is made for
            // every label, text box, row and repeater below.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // Stored in the inherited field before configuration, so code in the base class holds
            // the same instance that goes into the tree.
            this.lblShortLabel = @__ctrl;
            // The page's stylesheet-theme skin is applied before ID and Text are set, so the
            // values assigned below override any values the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblShortLabel";
            // Convert.ToString turns a missing resource (null) into an empty string, so an absent
            // ShortLabelText key shows a blank caption instead of throwing.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("ShortLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(405)), 
                        ((int)(88)), 
                        ((bool)(false))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private LiteralControl @__BuildControl__control4() {
            LiteralControl @__ctrl;
            // Closes the caption cell and opens the cell that receives txtShortLabel, giving the
            // caption and box a left and right column.
            @__ctrl = new LiteralControl(@"</td>
                <td>");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(493)), 
                        ((int)(27)), 
                        ((bool)(true))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtShortLabel() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtShortLabel = @__ctrl;
            // CMSTextBox is initialized as a user control bound to this page before its ID and
            // state are set and before it is appended, so its own control tree exists when the
            // parent adds it.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtShortLabel";
            // Disabled, so the box renders as a non-editable display field. Nothing in this
            // builder gives it a value; its text must come from other code.
            @__ctrl.Enabled = false;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(520)), 
                        ((int)(75)), 
                        ((bool)(false))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private LiteralControl @__BuildControl__control5() {
            LiteralControl @__ctrl;
            // Closes the first row. The next child appended after this literal is the trLongLabel
            // server row, which supplies the second row of the same table.
            @__ctrl = new LiteralControl(@"</td>
            </tr>
            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(595)), 
                        ((int)(38)), 
                        ((bool)(true))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblLongLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblLongLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLongLabel";
            // Uses the LongLabelText key, with the same rule that a missing resource becomes an
            // empty caption.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("LongLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(691)), 
                        ((int)(86)), 
                        ((bool)(false))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // A plain td server cell with no ID; it exists only to hold the long-label caption
            // inside the trLongLabel row.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label label1;
            // Building the label here also assigns the inherited lblLongLabel field as a side
            // effect.
            label1 = this.@__BuildControllblLongLabel();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(label1);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(687)), 
                        ((int)(95)), 
                        ((bool)(false))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtLongLabel() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtLongLabel = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtLongLabel";
            @__ctrl.Enabled = false;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(804)), 
                        ((int)(74)), 
                        ((bool)(false))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The second cell of the long-label row, wrapping txtLongLabel. Building the box here
            // also fills the txtLongLabel field.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            Velrarix.CMS.Web.Controls.CMSTextBox cmstextbox1;
            cmstextbox1 = this.@__BuildControltxtLongLabel();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(cmstextbox1);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(800)), 
                        ((int)(83)), 
                        ((bool)(false))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private void @__BuildControl__control6(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell cell1;
            cell1 = this.@__BuildControl__control7();
            @__ctrl.Add(cell1);
            System.Web.UI.HtmlControls.HtmlTableCell cell2;
            cell2 = this.@__BuildControl__control8();
            @__ctrl.Add(cell2);
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrLongLabel() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            // This row is a server control with an ID and a field, unlike the literal-built first
            // row. Code holding trLongLabel can therefore change both cells of the row as a single
            // object.
            this.trLongLabel = @__ctrl;
            @__ctrl.ID = "trLongLabel";
            @__BuildControl__control6(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(633)), 
                        ((int)(269)), 
                        ((bool)(false))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private LiteralControl @__BuildControl__control9() {
            LiteralControl @__ctrl;
            // Closes the table opened in __BuildControl__control3, ending the general fieldset's
            // content.
            @__ctrl = new LiteralControl(@"
        </table>
    ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(902)), 
                        ((int)(24)), 
                        ((bool)(true))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControlfsGeneral() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            // The fieldset is constructed directly with its tag name instead of through
            // WebObjectActivator, unlike the labels, text boxes, row and repeater.
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            this.fsGeneral = @__ctrl;
            @__ctrl.ID = "fsGeneral";
            // The children are appended in this order: table opening, short caption, cell break,
            // short text box, row close, long-label row and table close. Swapping any two changes
            // the HTML; for example, putting literal2 before label1 would place the caption in the
            // second cell.
            System.Web.UI.LiteralControl literal1;
            literal1 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(literal1);
            Velrarix.CMS.Web.Controls.CMSFieldSet cmsfieldset1;
            // cmsfieldset1 is the same object as @__ctrl; the remaining appends go through this
            // alias.
            cmsfieldset1 = @__ctrl;
            System.Web.UI.WebControls.Label label1;
            label1 = this.@__BuildControllblShortLabel();
            ((System.Web.UI.IParserAccessor)(cmsfieldset1)).AddParsedSubObject(label1);
            System.Web.UI.LiteralControl literal2;
            literal2 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(cmsfieldset1)).AddParsedSubObject(literal2);
            Velrarix.CMS.Web.Controls.CMSTextBox cmstextbox1;
            cmstextbox1 = this.@__BuildControltxtShortLabel();
            ((System.Web.UI.IParserAccessor)(cmsfieldset1)).AddParsedSubObject(cmstextbox1);
            System.Web.UI.LiteralControl literal3;
            literal3 = this.@__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(cmsfieldset1)).AddParsedSubObject(literal3);
            System.Web.UI.HtmlControls.HtmlTableRow htmltablerow1;
            htmltablerow1 = this.@__BuildControltrLongLabel();
            ((System.Web.UI.IParserAccessor)(cmsfieldset1)).AddParsedSubObject(htmltablerow1);
            System.Web.UI.LiteralControl literal4;
            literal4 = this.@__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(cmsfieldset1)).AddParsedSubObject(literal4);
            // The legend text is set after all children are appended. A missing
            // GeneralFieldSetText resource becomes an empty legend.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("GeneralFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(248)), 
                        ((int)(703)), 
                        ((bool)(false))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private LiteralControl @__BuildControl__control10() {
            LiteralControl @__ctrl;
            // Closes the first div and opens the second. Together with __BuildControl__control2
            // and __BuildControl__control27, this keeps the two wrapper divs balanced.
            @__ctrl = new LiteralControl(@"
</div>
<div class=""horizontalDataEntryFieldset"">
    ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(951)), 
                        ((int)(57)), 
                        ((bool)(true))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private LiteralControl @__BuildControl__control11() {
            LiteralControl @__ctrl;
            // Whitespace only, placed before the repeater inside the sub-entries fieldset.
            @__ctrl = new LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(1112)), 
                        ((int)(10)), 
                        ((bool)(true))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private LiteralControl @__BuildControl__control13() {
            LiteralControl @__ctrl;
            // The header template opens a table and its first cell. The table stays open across
            // all repeated items until the footer template closes it.
            @__ctrl = new LiteralControl(@"
                <table>
                <tr>
                    <td>");
            // Template children set TemplateControl to this user control, so each one reports this
            // control as its TemplateControl regardless of which repeater container it is placed
            // in.
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(1246)), 
                        ((int)(73)), 
                        ((bool)(true))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control14() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // Header labels are not stored in fields, and a new label is created each time the
            // header template is instantiated.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSubEntryType";
            // Resolved when the header template is instantiated, not when the tree is first built.
            // A missing SubEntryTypeText resource gives an empty caption.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("SubEntryTypeText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(1319)), 
                        ((int)(92)), 
                        ((bool)(false))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private LiteralControl @__BuildControl__control15() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl(@"</td>
                    <td>");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(1411)), 
                        ((int)(31)), 
                        ((bool)(true))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control16() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSubEntryAddress";
            // Caption for the address column, with the same rule that a missing resource becomes
            // an empty string.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("SubEntryAddressText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(1442)), 
                        ((int)(98)), 
                        ((bool)(false))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private LiteralControl @__BuildControl__control17() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl(@"</td>
                </tr>
            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(1540)), 
                        ((int)(42)), 
                        ((bool)(true))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label label1;
            label1 = this.@__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(label1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label label2;
            label2 = this.@__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(label2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private LiteralControl @__BuildControl__control19() {
            LiteralControl @__ctrl;
            // Each data item adds one row, and these rows land inside the table that the header
            // opened.
            @__ctrl = new LiteralControl(@"
                <tr>
                    <td>");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(1627)), 
                        ((int)(48)), 
                        ((bool)(true))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control20() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // No Text is assigned to lblSubEntryTypeName here, so it renders empty unless other
            // code sets it while the item is bound.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSubEntryTypeName";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(1675)), 
                        ((int)(53)), 
                        ((bool)(false))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private LiteralControl @__BuildControl__control21() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl(@"</td>
                    <td>");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(1728)), 
                        ((int)(31)), 
                        ((bool)(true))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControl__control22() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            // Each repeater item gets its own text box, initialized as a user control bound to the
            // page like the boxes in the general fieldset.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSubEntryAddress";
            System.EventHandler eventHandler;
            // The DataBinding handler fills Text when this item is data-bound, so the address
            // appears only after the repeater's DataBind has run.
            eventHandler = new System.EventHandler(this.__DataBinding__control22);
            @__ctrl.DataBinding += eventHandler;
            // Disabled like the other text boxes, so the address is shown but can't be edited.
            @__ctrl.Enabled = false;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(1759)), 
                        ((int)(110)), 
                        ((bool)(false))});
            return @__ctrl;
        }

        /// <summary>
        /// Runs when an item's text box is data-bound. It reads the Address value of the data item
        /// currently being bound through Eval and writes it into the box. Both casts throw
        /// InvalidCastException if the sender isn't a CMSTextBox or its binding container isn't a
        /// RepeaterItem. Eval throws if the data item has no Address member.
        /// </summary>
        public void __DataBinding__control22(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSTextBox cmstextbox;
            cmstextbox = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(sender));
            System.Web.UI.WebControls.RepeaterItem repeateritem;
            repeateritem = ((System.Web.UI.WebControls.RepeaterItem)(cmstextbox.BindingContainer));
            // Convert.ToString turns a null or DBNull Address into an empty string and formats
            // other values with the current culture.
            cmstextbox.Text = System.Convert.ToString(this.Eval("Address"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private LiteralControl @__BuildControl__control23() {
            LiteralControl @__ctrl;
            // Closes the item's row, leaving the table open for the next item or the footer.
            @__ctrl = new LiteralControl(@"</td>
                </tr>
            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(1869)), 
                        ((int)(42)), 
                        ((bool)(true))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private void @__BuildControl__control18(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label label1;
            label1 = this.@__BuildControl__control20();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(label1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control21();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            Velrarix.CMS.Web.Controls.CMSTextBox cmstextbox1;
            cmstextbox1 = this.@__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(cmstextbox1);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control23();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private LiteralControl @__BuildControl__control25() {
            LiteralControl @__ctrl;
            // The footer closes the table the header opened. With three data items, the output is
            // the header's table opening and caption row, three item rows, then this closing tag.
            @__ctrl = new LiteralControl(@"
                </table>
            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(1956)), 
                        ((int)(40)), 
                        ((bool)(true))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private void @__BuildControl__control24(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrepSubEntries() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Repeater)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Repeater))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Repeater();
            }
            // Stored in the inherited field before templates and handlers are set, so base-class
            // code reaches this same repeater.
            this.repSubEntries = @__ctrl;
            System.Web.UI.BuildTemplateMethod buildtemplatemethod1;
            // Each template wraps a builder method. CompiledTemplateBuilder calls that method with
            // the container each time InstantiateIn runs, so the header, item and footer builders
            // above run per instantiation rather than once.
            buildtemplatemethod1 = new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12);
            System.Web.UI.CompiledTemplateBuilder compiledtemplatebuilder1;
            compiledtemplatebuilder1 = new System.Web.UI.CompiledTemplateBuilder(buildtemplatemethod1);
            @__ctrl.HeaderTemplate = ((System.Web.UI.ITemplate)(compiledtemplatebuilder1));
            System.Web.UI.BuildTemplateMethod buildtemplatemethod2;
            buildtemplatemethod2 = new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control18);
            System.Web.UI.CompiledTemplateBuilder compiledtemplatebuilder2;
            compiledtemplatebuilder2 = new System.Web.UI.CompiledTemplateBuilder(buildtemplatemethod2);
            @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(compiledtemplatebuilder2));
            System.Web.UI.BuildTemplateMethod buildtemplatemethod3;
            buildtemplatemethod3 = new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control24);
            System.Web.UI.CompiledTemplateBuilder compiledtemplatebuilder3;
            compiledtemplatebuilder3 = new System.Web.UI.CompiledTemplateBuilder(buildtemplatemethod3);
            @__ctrl.FooterTemplate = ((System.Web.UI.ITemplate)(compiledtemplatebuilder3));
            @__ctrl.ID = "repSubEntries";
            System.Web.UI.WebControls.RepeaterItemEventHandler repeateritemeventhandler1;
            repeateritemeventhandler1 = new System.Web.UI.WebControls.RepeaterItemEventHandler(this.repSubEntries_ItemDataBound);
            // Removing before adding keeps at most one copy of this handler on the repeater.
            // Delegate equality by target and method lets the removal match an identical handler,
            // and removing one that isn't attached does nothing.
            @__ctrl.ItemDataBound -= repeateritemeventhandler1;
            System.Web.UI.WebControls.RepeaterItemEventHandler repeateritemeventhandler2;
            repeateritemeventhandler2 = new System.Web.UI.WebControls.RepeaterItemEventHandler(this.repSubEntries_ItemDataBound);
            // repSubEntries_ItemDataBound is defined outside this file. The repeater raises
            // ItemDataBound for the header, each item and the footer as each is bound.
            @__ctrl.ItemDataBound += repeateritemeventhandler2;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(1122)), 
                        ((int)(916)), 
                        ((bool)(false))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private LiteralControl @__BuildControl__control26() {
            LiteralControl @__ctrl;
            // Whitespace after the repeater, inside the sub-entries fieldset.
            @__ctrl = new LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(2038)), 
                        ((int)(6)), 
                        ((bool)(true))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControlfsSubEntries() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            // Built the same way as fsGeneral, with the tag name passed to the constructor and the
            // inherited fsSubEntries field filled before any children are added.
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            this.fsSubEntries = @__ctrl;
            @__ctrl.ID = "fsSubEntries";
            System.Web.UI.LiteralControl literal1;
            literal1 = this.@__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(literal1);
            Velrarix.CMS.Web.Controls.CMSFieldSet cmsfieldset1;
            cmsfieldset1 = @__ctrl;
            System.Web.UI.WebControls.Repeater repeater1;
            repeater1 = this.@__BuildControlrepSubEntries();
            ((System.Web.UI.IParserAccessor)(cmsfieldset1)).AddParsedSubObject(repeater1);
            System.Web.UI.LiteralControl literal2;
            literal2 = this.@__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(cmsfieldset1)).AddParsedSubObject(literal2);
            // Set after the children are appended. A missing SubEntriesLegendText resource becomes
            // an empty legend.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("SubEntriesLegendText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(1008)), 
                        ((int)(1061)), 
                        ((bool)(false))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private LiteralControl @__BuildControl__control27() {
            LiteralControl @__ctrl;
            // Closes the second div, which was opened in __BuildControl__control10.
            @__ctrl = new LiteralControl(@"
</div>
");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((int)(2069)), 
                        ((int)(10)), 
                        ((bool)(true))});
            return @__ctrl;
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.users_corporatedirectory_mergeuserscddataentry_ascx @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.users_corporatedirectory_mergeuserscddataentry_ascx @__ctrl2;
            // @__ctrl2 is the same object as @__ctrl; the remaining appends go through this alias.
            @__ctrl2 = @__ctrl;
            Velrarix.CMS.Web.Controls.CMSFieldSet cmsfieldset1;
            cmsfieldset1 = this.@__BuildControlfsGeneral();
            ((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(cmsfieldset1);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSFieldSet cmsfieldset2;
            cmsfieldset2 = this.@__BuildControlfsSubEntries();
            ((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(cmsfieldset2);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control27();
            ((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl4);
        }
        
        #line default
        
        #line hidden
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the tree is built. Any code that reads the
            // control fields must run after this override has finished.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
