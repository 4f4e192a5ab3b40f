using System;

namespace Velrarix.CMS.DataAccess.Exceptions
{
	/// <summary>
	/// Exception class that might be thrown by the user data access layer.
	/// </summary>
   public class UserDataAccessException : DataAccessException
	{
      /// <summary>
      /// Passes message and inner exception to DataAccessException and adds nothing else.
      /// </summary>
      public UserDataAccessException(string msg, Exception innerException) :
         base(msg, innerException)
		{}
	}
}
