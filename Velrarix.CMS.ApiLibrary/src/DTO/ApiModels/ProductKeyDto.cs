using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.BusinessModel;
using Swashbuckle.AspNetCore.Annotations;
using System;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels;
/// <summary>
/// The ProductKey Read class.
/// </summary>
public class ProductKeyDto : BaseParameterValidator
{
    /// <summary>
    /// Kept private and exposed through a method and the State name string, so serializers emit the
    /// name only and never the raw enum.
    /// </summary>
    private readonly ProductKeyState _state;
    /// <summary>
    /// The ProductKeyDto constructor.
    /// </summary>
    /// <param name="pk">The object to convert to Product Key Read object.</param>
    public ProductKeyDto(ProductKey pk)
    {
        // A null key is reported as Unauthenticated. With MaxUserCount then 0 and both counts 0,
        // LicencesAvailable is false because 0 < 0 fails.
        _state = pk == null ? ProductKeyState.NoProductKey : pk.State;

        // Days remaining are reported only in the GracePeriod state and are 0 in every other
        // state, even if the key holds a value.
        GracePeriod = pk != null && pk.State == ProductKeyState.GracePeriod ? pk.GracePeriodDaysRemaining : 0;

        // LicencesAvailable compares against this limit. For example, with a limit of 10, 6 seated
        // users and 4 API users, no seat is free, because 10 < 10 is false.
        MaxUserCount = pk != null ? pk.MaxLicenceCount : 0;

        // Starts at zero. The caller must set the real count afterwards, or ActiveLicences
        // understates usage.
        CurrentSeatedUsers = 0;

        // Also starts at zero and must be set by the caller. ActiveLicences is the sum of both
        // counts.
        CurrentApiUsers = 0;

        // Filled only when the key is Expired, and empty otherwise. The month name comes from the
        // current culture, so the text varies by locale.
        ExpiryDate = pk != null && pk.State == ProductKeyState.ExpiredProductKey ? pk.ExpiryDate.ToString("dd MMMM yyyy") : String.Empty;
    }
    /// <summary>
    /// Gets the Key State enumeration.
    /// </summary>
    public ProductKeyState GetProductKeyState() => _state;
    /// <summary>
    /// The current Product Key state.
    /// </summary>
    [SwaggerSchema("The Product Key State.", Title = "State")]
    public string State => Enum.GetName(typeof(ProductKeyState), _state);
    /// <summary>
    /// The number of days remaining in the grace period.
    /// </summary>
    [SwaggerSchema("The number of days remaining in the grace period if the product key is in the grace period.", Title = "GracePeriod")]
    public int GracePeriod { get; set; }
    /// <summary>
    /// The maximum number of users in the system. <br>The Grace Period always allows any number of users.
    /// </summary>
    [SwaggerSchema("The maximum number of users that can be used with this product key.", Title = "MaxUserCount")]
    public int MaxUserCount { get; set; }
    /// <summary>
    /// The current number of seated users in the system.
    /// </summary>
    [SwaggerSchema("The number of seated users using this product key.", Title = "CurrentSeatedUsers")]
    public int CurrentSeatedUsers { get; set; }
    /// <summary>
    /// The current number of api users in the system.
    /// </summary>
    [SwaggerSchema("The number of API users using this product key.", Title = "CurrentApiUsers")]
    public int CurrentApiUsers { get; set; }
    /// <summary>
    /// The current number of active users using licences in the system.
    /// </summary>
    [SwaggerSchema("The total number of seated users and API users using this product key.", Title = "ActiveLicences")]
    public int ActiveLicences => CurrentSeatedUsers + CurrentApiUsers;
    /// <summary>
    /// The current number of seats available to all users not in the grace period.
    /// </summary>
    [SwaggerSchema("Whether there are any seats available for this product key. <br>The Grace Period always allows any number of users.")]
    public bool LicencesAvailable => _state == ProductKeyState.GracePeriod || ActiveLicences < MaxUserCount;
    /// <summary>
    /// The authentication status of the admin user.
    /// </summary>
    [SwaggerSchema("Whether the current user is authenticated.", Title = "IsAuthenticated")]
    public bool IsAuthenticated { get; set; }
    /// <summary>
    /// The Expire Date of the Product Key.
    /// </summary>
    [SwaggerSchema("Expire date of the product key.", Title = "ExpiryDate")]
    public string ExpiryDate { get; set; }
}
