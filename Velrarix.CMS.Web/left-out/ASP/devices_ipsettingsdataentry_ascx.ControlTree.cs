/*
 * Builds the fixed child-control tree of a user control for entering IP settings, on top of the
 * Velrarix.CMS.Web.Devices.IPSettingsDataEntry base class. FrameworkInitialize first runs the base
 * initialization and then calls __BuildControlTree on the control itself. That method appends
 * children one by one through AddParsedSubObject: literal markup fragments alternate with labels,
 * a DHCP check box, many HtmlTableRow sections, a local-host text box with two validators, and the
 * public-address rows. Each child comes from its own __BuildControl... factory method, and the
 * order of the calls is the order in which the children render.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Devices;
    
    
    public partial class devices_ipsettingsdataentry_ascx : Velrarix.CMS.Web.Devices.IPSettingsDataEntry {
        
        /// <summary>
        /// Creates the final literal child. It holds a line break and a closing table tag, so the
        /// HTML table markup ends after the last row. It also reports the new control to
        /// __PageInspector_SetTraceData, then hands it back to __BuildControlTree, which appends it
        /// last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control201() {
            System.Web.UI.LiteralControl __ctrl;
            // The verbatim string keeps its line break and trailing spaces exactly as written, and
            // they render as-is in the output.
            __ctrl = new System.Web.UI.LiteralControl(@"
</table>       ");
            // Passes the new control to __PageInspector_SetTraceData inside an object array,
            // together with fixed values. That happens before the control is returned, so the call
            // sees the control before it has a parent.
            __PageInspector_SetTraceData(new object [] {
                        __ctrl,
                        null,
                        13287,
                        17,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the given control with its children in one fixed sequence, using one
        /// AddParsedSubObject call per child. Because rendering follows that sequence, moving a
        /// call changes where its markup appears. Table rows are added as direct children rather
        /// than inside an HtmlTable object, so the table structure around them comes only from the
        /// neighbouring literal fragments.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(devices_ipsettingsdataentry_ascx __ctrl) {
            // The first literal fragment is attached through the parameter itself, and every later
            // child goes through the __ctrl2 alias. Both names refer to the same instance, so all
            // children end up in one collection.
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            __ctrl.AddParsedSubObject(__ctrl1);
            devices_ipsettingsdataentry_ascx __ctrl2;
            __ctrl2 = __ctrl;
            System.Web.UI.WebControls.Label __ctrl3;
            // The label and the check box for DHCP come first, each separated by literal markup.
            // Any change to the surrounding literals must keep the HTML they emit well-formed
            // around these controls.
            __ctrl3 = this.__BuildControllblUseDHCP();
            __ctrl2.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control3();
            __ctrl2.AddParsedSubObject(__ctrl4);
            Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl5;
            __ctrl5 = this.__BuildControlchkUseDHCP();
            __ctrl2.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control4();
            __ctrl2.AddParsedSubObject(__ctrl6);
            // Each HtmlTableRow factory returns a complete row for one setting group, such as DHCP
            // timeout, the three IP info blocks, IPv6, addresses, subnet, gateway, DNS, NTP and
            // domain. Here it is added as a single child of the control.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl7;
            __ctrl7 = this.__BuildControltrDHCPTimeout();
            __ctrl2.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control15();
            __ctrl2.AddParsedSubObject(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl9;
            __ctrl9 = this.__BuildControltrIPInfo();
            __ctrl2.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control23();
            __ctrl2.AddParsedSubObject(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl11;
            __ctrl11 = this.__BuildControltrIP2Info();
            __ctrl2.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control31();
            __ctrl2.AddParsedSubObject(__ctrl12);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl13;
            __ctrl13 = this.__BuildControltrIP3Info();
            __ctrl2.AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control39();
            __ctrl2.AddParsedSubObject(__ctrl14);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl15;
            __ctrl15 = this.__BuildControltrIPv6Info();
            __ctrl2.AddParsedSubObject(__ctrl15);
            System.Web.UI.LiteralControl __ctrl16;
            __ctrl16 = this.__BuildControl__control47();
            __ctrl2.AddParsedSubObject(__ctrl16);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl17;
            __ctrl17 = this.__BuildControltrIPAddress();
            __ctrl2.AddParsedSubObject(__ctrl17);
            System.Web.UI.LiteralControl __ctrl18;
            __ctrl18 = this.__BuildControl__control58();
            __ctrl2.AddParsedSubObject(__ctrl18);
            // Two literal fragments sit next to each other here, and again after trIPAddress2 and
            // trUsePublicAddress. They remain separate entries in the control collection, which
            // counts when children are located by index.
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control59();
            __ctrl2.AddParsedSubObject(__ctrl19);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl20;
            __ctrl20 = this.__BuildControltrIPAddress2();
            __ctrl2.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control69();
            __ctrl2.AddParsedSubObject(__ctrl21);
            System.Web.UI.LiteralControl __ctrl22;
            __ctrl22 = this.__BuildControl__control70();
            __ctrl2.AddParsedSubObject(__ctrl22);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl23;
            __ctrl23 = this.__BuildControltrIPAddress3();
            __ctrl2.AddParsedSubObject(__ctrl23);
            System.Web.UI.LiteralControl __ctrl24;
            __ctrl24 = this.__BuildControl__control80();
            __ctrl2.AddParsedSubObject(__ctrl24);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl25;
            __ctrl25 = this.__BuildControltrSubnetMask();
            __ctrl2.AddParsedSubObject(__ctrl25);
            System.Web.UI.LiteralControl __ctrl26;
            __ctrl26 = this.__BuildControl__control90();
            __ctrl2.AddParsedSubObject(__ctrl26);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl27;
            __ctrl27 = this.__BuildControltrIPv6Address();
            __ctrl2.AddParsedSubObject(__ctrl27);
            System.Web.UI.LiteralControl __ctrl28;
            __ctrl28 = this.__BuildControl__control101();
            __ctrl2.AddParsedSubObject(__ctrl28);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl29;
            __ctrl29 = this.__BuildControltrPrefixLength();
            __ctrl2.AddParsedSubObject(__ctrl29);
            System.Web.UI.LiteralControl __ctrl30;
            __ctrl30 = this.__BuildControl__control110();
            __ctrl2.AddParsedSubObject(__ctrl30);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl31;
            __ctrl31 = this.__BuildControltrDefaultGateway();
            __ctrl2.AddParsedSubObject(__ctrl31);
            System.Web.UI.LiteralControl __ctrl32;
            __ctrl32 = this.__BuildControl__control120();
            __ctrl2.AddParsedSubObject(__ctrl32);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl33;
            __ctrl33 = this.__BuildControltrDNSServerIP();
            __ctrl2.AddParsedSubObject(__ctrl33);
            System.Web.UI.LiteralControl __ctrl34;
            __ctrl34 = this.__BuildControl__control132();
            __ctrl2.AddParsedSubObject(__ctrl34);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl35;
            __ctrl35 = this.__BuildControltrBackupDNSServerIP();
            __ctrl2.AddParsedSubObject(__ctrl35);
            System.Web.UI.LiteralControl __ctrl36;
            __ctrl36 = this.__BuildControl__control141();
            __ctrl2.AddParsedSubObject(__ctrl36);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl37;
            __ctrl37 = this.__BuildControltrNTPServer();
            __ctrl2.AddParsedSubObject(__ctrl37);
            System.Web.UI.LiteralControl __ctrl38;
            __ctrl38 = this.__BuildControl__control153();
            __ctrl2.AddParsedSubObject(__ctrl38);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl39;
            __ctrl39 = this.__BuildControltrBackupNTPServer();
            __ctrl2.AddParsedSubObject(__ctrl39);
            System.Web.UI.LiteralControl __ctrl40;
            __ctrl40 = this.__BuildControl__control162();
            __ctrl2.AddParsedSubObject(__ctrl40);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl41;
            __ctrl41 = this.__BuildControltrObtainLocalDomain();
            __ctrl2.AddParsedSubObject(__ctrl41);
            System.Web.UI.LiteralControl __ctrl42;
            __ctrl42 = this.__BuildControl__control170();
            __ctrl2.AddParsedSubObject(__ctrl42);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl43;
            __ctrl43 = this.__BuildControltrLocalDomain();
            __ctrl2.AddParsedSubObject(__ctrl43);
            System.Web.UI.LiteralControl __ctrl44;
            __ctrl44 = this.__BuildControl__control179();
            __ctrl2.AddParsedSubObject(__ctrl44);
            // The local-host label, text box and validators are added as loose children between
            // literals rather than wrapped in a row control, so no single row object contains
            // them.
            System.Web.UI.WebControls.Label __ctrl45;
            __ctrl45 = this.__BuildControllblLocalHost();
            __ctrl2.AddParsedSubObject(__ctrl45);
            System.Web.UI.LiteralControl __ctrl46;
            __ctrl46 = this.__BuildControl__control180();
            __ctrl2.AddParsedSubObject(__ctrl46);
            Velrarix.CMS.Web.Controls.CMSTextBox __ctrl47;
            __ctrl47 = this.__BuildControltxtLocalHost();
            __ctrl2.AddParsedSubObject(__ctrl47);
            System.Web.UI.LiteralControl __ctrl48;
            __ctrl48 = this.__BuildControl__control181();
            __ctrl2.AddParsedSubObject(__ctrl48);
            // Both validators are added straight after the text box and a literal, in this order.
            // Their rendered output therefore follows the text box in the markup.
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl49;
            __ctrl49 = this.__BuildControlvalidRequiredLocalHost();
            __ctrl2.AddParsedSubObject(__ctrl49);
            System.Web.UI.LiteralControl __ctrl50;
            __ctrl50 = this.__BuildControl__control182();
            __ctrl2.AddParsedSubObject(__ctrl50);
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl51;
            __ctrl51 = this.__BuildControlvalidLocalHost();
            __ctrl2.AddParsedSubObject(__ctrl51);
            System.Web.UI.LiteralControl __ctrl52;
            __ctrl52 = this.__BuildControl__control183();
            __ctrl2.AddParsedSubObject(__ctrl52);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl53;
            __ctrl53 = this.__BuildControltrUsePublicAddress();
            __ctrl2.AddParsedSubObject(__ctrl53);
            System.Web.UI.LiteralControl __ctrl54;
            __ctrl54 = this.__BuildControl__control191();
            __ctrl2.AddParsedSubObject(__ctrl54);
            System.Web.UI.LiteralControl __ctrl55;
            __ctrl55 = this.__BuildControl__control192();
            __ctrl2.AddParsedSubObject(__ctrl55);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl56;
            __ctrl56 = this.__BuildControltrPublicAddress();
            __ctrl2.AddParsedSubObject(__ctrl56);
            System.Web.UI.LiteralControl __ctrl57;
            // The closing fragment goes last, so every row above renders before the table is
            // closed.
            __ctrl57 = this.__BuildControl__control201();
            __ctrl2.AddParsedSubObject(__ctrl57);
        }
        
        /// <summary>
        /// Runs while the control is being initialized, so the children are in place before the
        /// lifecycle events that follow, such as Init and Load.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs before the tree is built, so anything it sets up
            // already exists when the children are added.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// A static field, so __PageInspector_LoadHelper is called with "SetTraceData" once per
        /// type rather than once per instance, and its result is shared by all instances.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
