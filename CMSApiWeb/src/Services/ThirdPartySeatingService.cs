/*
 * Handles seat and unseat requests from outside clients, accepting only those whose client id
 * appears in the AppSettings:ThirdPartyClients configuration list. Both public methods call
 * CheckThirdPartyClientId first, then open a RequestSettings scope and delegate to its user
 * domain. Any exception raised inside them is caught and returned as a failed OperationResponse
 * carrying the exception's message instead of being thrown. ThirdPartySeatRequest is the JSON body
 * that carries the client id.
 */
using System.ComponentModel.DataAnnotations;
using System.Data;
using Newtonsoft.Json;
using Serilog;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.ApiWeb.Services;

[Common.ServiceAttribute(ServiceLifetime.Scoped)]
public class ThirdPartySeatingService
{
    private readonly IDependancyAggregate _dependancyAggregate;
    private readonly IServiceProvider _serviceProvider;
    private readonly IConfiguration _configuration;

    public ThirdPartySeatingService(IDependancyAggregate dependancyAggregate,
        IConfiguration configuration)
    {
        _dependancyAggregate = dependancyAggregate;
        _serviceProvider = dependancyAggregate?.ServiceProvider;
        _configuration = configuration;
    }

    /// <summary>
    /// Returns Valid with a status message when the user is already seated there or becomes seated,
    /// and Failure when the client is rejected, no device results or an exception occurs.
    /// </summary>
    public async Task<OperationResponse<ThirdPartySeatingStatus>> Seat(int userId, int deskstationId,
        ThirdPartySeatRequest content)
    {
        try
        {
            if (!CheckThirdPartyClientId(content))
            {
                return new OperationResponse<ThirdPartySeatingStatus>().Failure("Rejected");
            }

            using var settings = new RequestSettings();

            // Don't seat if already seated.
            var user = settings.GetUserDomain().LoadUser(userId);
            // Seat is skipped when the user's current device is the one requested. For example, a
            // user seated at 12 asking for 12 gets Valid at once, while a request for 15 goes on
            // to seat the user.
            if (user.SeatedDeviceId == deskstationId)
            {
                return new OperationResponse<ThirdPartySeatingStatus>()
                    .Valid(new ThirdPartySeatingStatus("User already seated at this deskstation."));
            }

            BusinessModel.Device device;
            try
            {
                device = settings.GetUserDomain().Seat(userId, deskstationId);
                await Task.CompletedTask;
            }
            catch (RecordIfPossible_PortOverrideAllocationOutOfPortsException x)
            {
                // On this exception the seat attempt is only logged, and whatever device is
                // currently recorded as seated for the user is loaded instead, so the outcome
                // depends on that lookup.
                Log.Warning(x.Message);
                device = settings.GetUserDomain().LoadSeatedDevice(userId);
            }

            // A null device, either from Seat or from the fallback lookup, is reported as "User
            // not seated."
            if (device != null)
            {
                return new OperationResponse<ThirdPartySeatingStatus>()
                    .Valid(new ThirdPartySeatingStatus("User seated."));
            }

            return new OperationResponse<ThirdPartySeatingStatus>().Failure("User not seated.");
        }
        catch (DataAccessException x)
        {
            // Errors mentioning PK_UserDeviceSeatMap are logged at debug level only, and any other
            // data access error as a warning. The caller gets the message either way.
            if (x.Message.Contains("PK_UserDeviceSeatMap"))
            {
                Log.Debug(x, x.Message);
            }
            else
            {
                Log.Warning(x, x.Message);
            }

            return new OperationResponse<ThirdPartySeatingStatus>().Failure(x.Message);
        }
        catch (ConcurrencyException x)
        {
            // Concurrency errors with this message are logged at debug level, and any others as
            // warnings.
            if (x.Message.Contains("The data was modified by another administrator"))
            {
                Log.Debug(x, x.Message);
            }
            else
            {
                Log.Warning(x, x.Message);
            }

            return new OperationResponse<ThirdPartySeatingStatus>().Failure(x.Message);
        }
        catch (PortOverrideAllocationOutOfPortsException x)
        {
            // Returned to the caller without being logged.
            return new OperationResponse<ThirdPartySeatingStatus>().Failure(x.Message);
        }
        catch (VelrarixException x)
        {
            Log.Warning(x, x.Message);
            return new OperationResponse<ThirdPartySeatingStatus>().Failure(x.Message);
        }
        catch (Exception x)
        {
            // Anything not matched above is logged as an error, but the caller still gets a
            // failure response rather than an exception.
            Log.Error(x, x.Message);
            return new OperationResponse<ThirdPartySeatingStatus>().Failure(x.Message);
        }
    }

    public async Task<OperationResponse<string>> Unseat(int userId,
        ThirdPartySeatRequest content)
    {
        try
        {
            if (!CheckThirdPartyClientId(content))
            {
                return new OperationResponse<string>().Failure("Rejected");
            }

            using var settings = new RequestSettings();
            settings.GetUserDomain().UnseatUser(userId);
            await Task.CompletedTask;

            return new OperationResponse<string>().Valid("User unseated.");
        }
        catch (DBConcurrencyException e)
        {
            // Concurrency errors mentioning DeleteCommand are logged at debug level, and any
            // others as warnings.
            if (e.Message.Contains("DeleteCommand"))
            {
                Log.Debug(e, e.Message);
            }
            else
            {
                Log.Warning(e, e.Message);
            }

            return new OperationResponse<string>().Failure(e.Message);
        }
        catch (VelrarixException x)
        {
            Log.Warning(x, x.Message);
            return new OperationResponse<string>().Failure(x.Message);
        }
        catch (Exception x)
        {
            Log.Error(x, x.Message);
            return new OperationResponse<string>().Failure(x.Message);
        }
    }

    /// <summary>
    /// Rejects every request when no clients are configured, and rejects a null body or a blank id.
    /// Otherwise List.Contains does an exact, case-sensitive match, so a list holding "alpha"
    /// rejects "Alpha".
    /// </summary>
    private bool CheckThirdPartyClientId(ThirdPartySeatRequest content)
    {
        var acceptedClients = GetAcceptedClients();
        if (acceptedClients == null || acceptedClients.Count == 0)
        {
            Log.Debug("Rejecting third party API request: third party requests not accepted.");
            return false;
        }

        if (content == null || string.IsNullOrWhiteSpace(content.ClientId))
        {
            Log.Debug("Rejecting third party API request: missing clientId.");
            return false;
        }

        var clientId = content.ClientId;
        return acceptedClients.Contains(clientId);
    }

    private List<string> GetAcceptedClients()
    {
        // Yields null when the section is absent, which the caller treats the same as an empty
        // list.
        var acceptedClients = _configuration
            .GetSection("AppSettings:ThirdPartyClients")
            .Get<List<string>>();
        return acceptedClients;
    }
}

[JsonObject]
public class ThirdPartySeatRequest
{
    /// <summary>
    /// Binds the JSON property "clientId" and marks it as required for validation.
    /// </summary>
    [JsonProperty("clientId")]
    [Required]
    public string ClientId { get; set; }
}
