using System;

namespace Velrarix.CMS.DataAccess.Exceptions
{
   /// <summary>
   /// Exception that is thrown, if the subscriber voice service cannot provide the selected on-LAN channel.
   /// </summary>
   public class SubVSOnLanChannelException : DataAccessException
   {
      /// <summary>
      /// Passes message and inner exception unchanged to DataAccessException and adds no state of
      /// its own.
      /// </summary>
      public SubVSOnLanChannelException(string msg, Exception innerException) :
         base(msg, innerException)
      {}
   }
}
