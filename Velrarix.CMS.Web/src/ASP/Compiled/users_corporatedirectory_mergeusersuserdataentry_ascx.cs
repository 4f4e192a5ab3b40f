/*
 * Builds the control tree for the merge-users user data entry control. The tree has two divs with
 * class horizontalDataEntryFieldset: the first holds a fieldset whose table pairs three labels
 * with three disabled text boxes, and the second holds a nested seating-information control.
 * FrameworkInitialize calls __BuildControlTree, which calls one builder per control or markup
 * fragment and appends each result to its parent through IParserAccessor.AddParsedSubObject, so
 * the call order fixes the rendered order. Builders for named controls also store the new instance
 * in an inherited field, so base-class code can reach it. Each builder reports its control to an
 * optional tracing helper that is looked up by reflection once per type, and the report does
 * nothing when that helper is absent.
 */
using System;
using System.DirectoryServices;
using System.Web;
using System.Web.UI;
using System.Web.Configuration;
using System.Web.UI.WebControls;
namespace ASP {
    /// <summary>
    /// Binds the markup at ~/Users/CorporateDirectory/MergeUsersUserDataEntry.ascx to the behaviour
    /// of MergeUsersUserDataEntry. Only the control tree is added here, and the base class receives
    /// its named child controls through inherited fields.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_corporatedirectory_mergeusersuserdataentry_ascx : Velrarix.CMS.Web.CorporateDirectory.MergeUsersUserDataEntry {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain; it is set on the
        /// first construction and read only by the constructor's check.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public users_corporatedirectory_mergeusersuserdataentry_ascx() {
            // Set per instance before FrameworkInitialize builds the tree, because the
            // GetLocalResourceObject calls in the builders resolve local resources against this
            // path.
            this.AppRelativeVirtualPath = "~/Users/CorporateDirectory/MergeUsersUserDataEntry.ascx";
            // Only the first construction enters this block; later instances find the flag already
            // true, and the block does nothing else.
            if ((global::ASP.users_corporatedirectory_mergeusersuserdataentry_ascx.@__initialized == false)) {
                global::ASP.users_corporatedirectory_mergeusersuserdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Direct cast of the request's profile: a profile of another type throws
        /// InvalidCastException, while a null profile is returned as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Direct cast of the request's application object to global_asax, with the same rule: a
        /// wrong type throws and null passes through.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Opening fragment emitted first by __BuildControlTree: line breaks and the start tag of
        /// the first horizontalDataEntryFieldset div, rendered verbatim.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n<div class=\"horizontalDataEntryFieldset\">\r\n    ");
            // The five arguments are the control, null, two integers and a flag; in this class the
            // flag is true for literal fragments and false for server controls, and every value
            // reaches the helper unchanged.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        319,
                        51,
                        true});
            return @__ctrl;
        }

        // Loads the helper type by name, and retuns the method.
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // Type.GetType with an assembly-qualified name returns null when the type cannot be
            // found, and a null here turns every later trace call into a no-op.
            var helperType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            // GetMethod looks up a public method by name; a null result also disables tracing.
            return (null == helperType) ? null : helperType.GetMethod(helperName);
        }

        // If Page Inspector is disabled, make sure the Trace methods become no-ops.
        private static readonly System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        // Invokes the helper type's SetTraceData method, if loaded and the method exists.
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            // The method is static, so Invoke gets a null target, and the array becomes the
            // argument list, so its length and element types must fit the helper's signature or
            // Invoke throws.
            if (null != __PageInspector_SetTraceDataMethod)
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }
        
        /// <summary>
        /// Starts the table inside the fieldset and opens the first row and its label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        455,
                        57,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblUserName() {
            System.Web.UI.WebControls.Label @__ctrl;
            // When the application has registered an object activator, it creates the control, for
            // example through dependency injection; its result is cast directly, so it must be a
            // Label. Otherwise the plain constructor is used.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // Stored in the inherited field before configuration, so base-class code works on the
            // same instance that is added to the tree.
            this.lblUserName = @__ctrl;
            // The page's stylesheet theme skin is applied first, so the ID and Text set afterwards
            // take precedence over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserName";
            // The caption comes from the local resource key NameText, converted to a string using
            // the current culture.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("NameText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        512,
                        80,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the label cell and opens the cell that holds the user name box.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        592,
                        27,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the user name box, using the same activator-or-constructor choice as the labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private CMSTextBox @__BuildControltxtUserName() {
            CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtUserName = @__ctrl;
            // CMSTextBox is set up as a user control of this page, here and in the other two box
            // builders.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtUserName";
            // A disabled box renders with the disabled attribute, and browsers do not post
            // disabled fields back, so this box only displays its value; the other two boxes
            // follow the same rule.
            @__ctrl.Enabled = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        619,
                        73,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the user name row and opens the dial number row and its label cell.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        692,
                        64,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the user name label, with the resource key DialNumberText and the field
        /// lblDialNumber.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblDialNumber() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblDialNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDialNumber";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("DialNumberText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        756,
                        88,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the dial number label cell and opens the cell for its box.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        844,
                        27,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the disabled dial number box and stores it in txtDialNumber.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private CMSTextBox @__BuildControltxtDialNumber() {
            CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtDialNumber = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtDialNumber";
            @__ctrl.Enabled = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        871,
                        75,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the dial number row and opens the intercom logon row.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        946,
                        64,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern again, with the resource key IntercomLogonText and the field
        /// lblIntercomLogon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblIntercomLogon() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblIntercomLogon = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblIntercomLogon";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("IntercomLogonText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1010,
                        94,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the intercom logon label cell and opens the cell for its box.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1104,
                        27,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the disabled intercom logon box and stores it in txtIntercomLogon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private CMSTextBox @__BuildControltxtIntercomLogon() {
            CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtIntercomLogon = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtIntercomLogon";
            @__ctrl.Enabled = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1131,
                        78,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the last row and the table; after this fragment the fieldset has no more
            // children.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n        </table>\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1209,
                        48,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fieldset and its fourteen children in markup order: the opening table
        /// fragment, then for each of the three rows a label, a cell separator, a box and a row
        /// break, with the final break closing the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control3() {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            // The constructor receives the tag name string; unlike the other controls, the
            // fieldset bypasses WebObjectActivator and is not stored in a field.
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl2;
            // __ctrl2 is the same object as __ctrl, so every child below goes into this fieldset.
            __ctrl2 = @__ctrl;
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.@__BuildControllblUserName();
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.@__BuildControl__control5();
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser.AddParsedSubObject(__ctrl4);
            CMSTextBox __ctrl5;
            __ctrl5 = this.@__BuildControltxtUserName();
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.@__BuildControl__control6();
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.@__BuildControllblDialNumber();
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.@__BuildControl__control7();
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser.AddParsedSubObject(__ctrl8);
            CMSTextBox __ctrl9;
            __ctrl9 = this.@__BuildControltxtDialNumber();
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.@__BuildControl__control8();
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.Label __ctrl11;
            __ctrl11 = this.@__BuildControllblIntercomLogon();
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.@__BuildControl__control9();
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser.AddParsedSubObject(__ctrl12);
            CMSTextBox __ctrl13;
            __ctrl13 = this.@__BuildControltxtIntercomLogon();
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.@__BuildControl__control10();
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser.AddParsedSubObject(__ctrl14);
            // The fieldset's Text comes from the local resource key GeneralFieldSetText and is set
            // only after all children have been added.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("GeneralFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        370,
                        912,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the first div and opens the second horizontalDataEntryFieldset div, which
            // holds the seating control.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n</div>\r\n<div class=\"horizontalDataEntryFieldset\">\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1282,
                        57,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the nested seating-information user control and stores it in UserSeatingInfo;
        /// only its ID is set here, so any data it shows must be supplied elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private users_users_userseatinginformation_ascx @__BuildControlUserSeatingInfo() {
            users_users_userseatinginformation_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((users_users_userseatinginformation_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(users_users_userseatinginformation_ascx))));
            }
            else {
                @__ctrl = new users_users_userseatinginformation_ascx();
            }
            this.UserSeatingInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "UserSeatingInfo";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1339,
                        73,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the second div and ends the control's output.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n</div>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1412,
                        8,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the top-level children to this control in rendering order: the opening fragment,
        /// the fieldset, the divider, the seating control and the closing fragment. Reordering
        /// these calls changes the emitted HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(users_corporatedirectory_mergeusersuserdataentry_ascx @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            global::ASP.users_corporatedirectory_mergeusersuserdataentry_ascx __ctrl2;
            __ctrl2 = @__ctrl;
            Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl3;
            __ctrl3 = this.@__BuildControl__control3();
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.@__BuildControl__control11();
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser.AddParsedSubObject(__ctrl4);
            users_users_userseatinginformation_ascx __ctrl5;
            __ctrl5 = this.@__BuildControlUserSeatingInfo();
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.@__BuildControl__control12();
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser.AddParsedSubObject(__ctrl6);
        }
        
        /// <summary>
        /// Runs the base initialization first and then builds the tree, so the inherited control
        /// fields are assigned during framework initialization, before later lifecycle stages use
        /// them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
