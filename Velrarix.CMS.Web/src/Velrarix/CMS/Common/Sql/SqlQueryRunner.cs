namespace Velrarix.CMS.Common.Sql
{
    /// <summary>
    /// Represents the method that will handle the messages from database server and connection objects.
    /// </summary>
    public delegate void SqlQueryMessageEventHandler(object sender, SqlQueryMessageEventArgs e);
}
