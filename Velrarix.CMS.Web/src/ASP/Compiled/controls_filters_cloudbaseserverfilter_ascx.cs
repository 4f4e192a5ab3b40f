/*
 * Builds the server filter's child controls when an instance is constructed. __BuildControlTree,
 * called from FrameworkInitialize, adds a localized label, a drop-down and a SQL data source, with
 * line-break literals between them. The label and data source are also stored in lblFilter and
 * Filter_SqlDS. The data source's query selects server IDs and names and has a {0} slot before its
 * ORDER BY clause. Each built control is reported to an optional tracing helper that is resolved
 * by reflection once per type.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Controls;

namespace ASP
{
    [CompilerGlobalScope]
    public partial class controls_filters_cloudbaseserverfilter_ascx : Velrarix.CMS.Web.Controls.Filters.CloudBaseServerFilter
    {
        /// <summary>
        /// Set on the first construction and kept true for every later instance in the app domain.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Looked up once per type and shared by all instances; null turns every trace call into a
        /// no-op.
        /// </summary>
        private static MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        [DebuggerNonUserCode]
        public controls_filters_cloudbaseserverfilter_ascx()
        {
            AppRelativeVirtualPath = "~/Controls/Filters/CloudBaseServerFilter.ascx";
            if (!__initialized)
            {
                __initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        [DebuggerNonUserCode]
        private Label __BuildControllblFilter()
        {
            Label label;
            if (HttpRuntime.WebObjectActivator != null)
            {
                // Controls come from the registered WebObjectActivator when present, otherwise a
                // new Label is created.
                label = (Label)HttpRuntime.WebObjectActivator.GetService(typeof(Label));
            }
            else
            {
                label = new Label();
            }
            lblFilter = label;
            // Skin first, explicit properties after, so CssClass and Text take precedence over any
            // skin values.
            label.ApplyStyleSheetSkin(Page);
            label.ID = "lblFilter";
            label.CssClass = "filterLabel";
            label.EnableTheming = false;
            // A null CloudBaseServerFilterText resource is converted to an empty string, leaving
            // the label blank.
            label.Text = Convert.ToString(GetGlobalResourceObject("FilterBar", "CloudBaseServerFilterText"), CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { label, null, 199, 155, false });
            return label;
        }

        private static MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // With throwOnError set to false, a missing assembly gives null, not an exception.
            Type helperType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helperType != null)
            {
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        private void __PageInspector_SetTraceData(object[] parameters)
        {
            // Only invokes the helper when it was resolved.
            if (__PageInspector_SetTraceDataMethod != null)
            {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        [DebuggerNonUserCode]
        private LiteralControl __BuildControl__control2()
        {
            LiteralControl literal = new LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] { literal, null, 354, 2, true });
            return literal;
        }

        [DebuggerNonUserCode]
        private LiteralControl __BuildControl__control3()
        {
            LiteralControl literal = new LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] { literal, null, 718, 2, true });
            return literal;
        }

        [DebuggerNonUserCode]
        private CMSSqlDataSource __BuildControlFilter_SqlDS()
        {
            CMSSqlDataSource dataSource;
            if (HttpRuntime.WebObjectActivator != null)
            {
                // Like the label, the data source comes from the activator when one is registered.
                dataSource = (CMSSqlDataSource)HttpRuntime.WebObjectActivator.GetService(typeof(CMSSqlDataSource));
            }
            else
            {
                dataSource = new CMSSqlDataSource();
            }
            // Stored in Filter_SqlDS before configuration, so that member and the child are the
            // same instance.
            Filter_SqlDS = dataSource;
            dataSource.ID = "Filter_SqlDS";
            // Returns ID and Name from CloudBaseServer ordered by Name. The literal {0} between
            // the table name and ORDER BY is part of the command text, so any text put in its
            // place (for example a WHERE clause) applies before sorting.
            dataSource.SelectCommand = "SELECT [ID], [Name] FROM [CloudBaseServer] {0} ORDER BY [Name]";
            // The remove-then-add pair leaves exactly one Filter_SqlDS_Selecting subscription on
            // this data source.
            dataSource.Selecting -= new SqlDataSourceSelectingEventHandler(Filter_SqlDS_Selecting);
            dataSource.Selecting += new SqlDataSourceSelectingEventHandler(Filter_SqlDS_Selecting);
            __PageInspector_SetTraceData(new object[] { dataSource, null, 720, 179, false });
            return dataSource;
        }

        [DebuggerNonUserCode]
        private LiteralControl __BuildControl__control4()
        {
            LiteralControl literal = new LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] { literal, null, 899, 2, true });
            return literal;
        }

        [DebuggerNonUserCode]
        private void __BuildControlTree(controls_filters_cloudbaseserverfilter_ascx __ctrl)
        {
            // Render order follows the add order: label, line break, drop-down, line break, data
            // source, line break.
            IParserAccessor parser = __ctrl;
            Label label = __BuildControllblFilter();
            parser.AddParsedSubObject(label);
            LiteralControl firstLiteral = __BuildControl__control2();
            parser.AddParsedSubObject(firstLiteral);
            CMSDropDownList dropDown = __BuildControlddlFilter();
            parser.AddParsedSubObject(dropDown);
            LiteralControl secondLiteral = __BuildControl__control3();
            parser.AddParsedSubObject(secondLiteral);
            CMSSqlDataSource dataSource = __BuildControlFilter_SqlDS();
            parser.AddParsedSubObject(dataSource);
            LiteralControl thirdLiteral = __BuildControl__control4();
            parser.AddParsedSubObject(thirdLiteral);
        }

        [DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            // The base initialization runs before the tree is built, so Filter_SqlDS and lblFilter
            // are assigned before later lifecycle events.
            base.FrameworkInitialize();
            __BuildControlTree(this);
        }
    }
}
