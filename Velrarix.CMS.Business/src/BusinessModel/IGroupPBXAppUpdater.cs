using System;

namespace Velrarix.CMS.BusinessModel
{
   /// <summary>
   /// This interface alerts the GroupPBXApp when updates are made
   /// </summary>
   public interface IGroupPBXAppUpdater
   {
      /// <summary>
      /// Raised whenever the GroupPBXApp changes.
      /// </summary>
      event EventHandler<GroupPBXAppUpdateEventArgs> GroupPBXAppUpdate_evt;
   }
}
