/*
 * Carries one text message from a SQL query as event data for SqlQueryMessageEventHandler.
 */
using System;

namespace Velrarix.CMS.Common.Sql
{
	public class SqlQueryMessageEventArgs : EventArgs
	{
		private string _message;
		public string Message
		{
			set
			{
				_message = value;
			}
			get
			{
				return _message;
			}
		}

		public SqlQueryMessageEventArgs(string message)
		{
			this.Message = message;
		}
    }

}
