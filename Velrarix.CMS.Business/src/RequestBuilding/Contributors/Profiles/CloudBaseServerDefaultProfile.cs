/*
 * Emits the fallback profile for a cloud base server: the default marker set to general, and a
 * server-roles value holding the numeric None role written as decimal text.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using System;

namespace Velrarix.CMS.RequestBuilding.Contributors.Profiles
{
    /// <summary>
    /// Returns request text for CMS server default profile 
    /// </summary>
    internal class CloudBaseServerDefaultProfile : IContributor
    {

        void IContributor.Build(ContributorBuilderDelegate builder)
        {
            builder(CommsData.DEFAULT, CommsData.GENERAL);
            builder(CommsData.CM_SERVER_ROLES, Convert.ToByte(CloudBaseServer.CloudBaseServerRole.None).ToString());

        }
    }
}
