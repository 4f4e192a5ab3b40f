/*
 * Handler signature for events that pass a SqlQueryMessageEventArgs message.
 */
namespace Velrarix.CMS.Common.Sql
{
	public delegate void SqlQueryMessageEventHandler(object sender, SqlQueryMessageEventArgs e);
}
