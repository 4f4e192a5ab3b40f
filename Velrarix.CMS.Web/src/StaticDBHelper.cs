namespace Velrarix.CMS.Web
{
    /// <summary>
    /// The names of the database's tables and columns as the site's code refers to them (for example the
    /// data key of a grid row): StaticDBHelper.&lt;Table&gt;.&lt;Column&gt;.Name.
    /// </summary>
    internal static class StaticDBHelper
    {
        /// <summary>A column of a table.</summary>
        internal sealed class Column
        {
            internal Column(string name)
            {
                Name = name;
            }

            internal string Name { get; private set; }
        }

        /// <summary>The SystemServices table.</summary>
        internal static class SystemServices
        {
            internal static readonly Column Type = new Column("Type");
        }
    }
}
