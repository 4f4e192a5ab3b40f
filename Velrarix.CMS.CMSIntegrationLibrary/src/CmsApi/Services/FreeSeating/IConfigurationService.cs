using System.Collections.Generic;
using Velrarix.CMS.ApiWeb.Services;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    /// <summary>
    /// The soft client's configuration: its security token for the iGS, the lists it offers at
    /// logon, the user's configuration and gateways, and the CTI configuration of the iGS.
    /// </summary>
    public interface IConfigurationService
    {
        string CreateSecurityToken(string address);

        OperationResponse<string> CreateSecurityToken(BrowserSessionModel browserSession);

        IList<CloudBaseCollectionModel> SoftClientCloudBaseCollectionList();

        List<ActiveDirectoryDomainModel> SoftClientActiveDirectoryDomainList();

        OperationResponse<ConfigurationResponse> TryCreateConfiguration(string logonName);

        OperationResponse<ConfigurationResponse> TryCreateConfiguration(LogonConfigurationModel logonConfigModel);

        OperationResponse<IList<SoftClientGatewayConfiguration>> TryGetGatewayConfiguration(string logonName);

        OperationResponse<IList<SoftClientGatewayConfiguration>> TryGetGatewayConfiguration(LogonConfigurationModel logonConfigModel);

        OperationResponse<CtiConfigurationResponse> CtiConfiguration(LogonConfigurationModel logonConfigModel);
    }
}
