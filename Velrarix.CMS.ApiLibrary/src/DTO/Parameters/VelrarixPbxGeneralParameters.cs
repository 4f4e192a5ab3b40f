using Newtonsoft.Json;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.BusinessModel;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;
using System.Net;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters;

/// <summary>
/// Parameters for the general settings of the PBX
/// </summary>
/// <remarks>
/// Please supply the <paramref name="ICSResilienceMode"/> field
/// <br/>
/// __________________________
/// </remarks>
[SourceLink("VelrarixPbxGeneralParams")]
public class VelrarixPbxGeneralParameters : BaseParameterValidator
{

    /// <summary>
    /// The ICSResilienceMode
    /// </summary>
    [SwaggerSchema("The ICSResilienceMode of the VelrarixPbxGeneralParameters. ", Title = "ICSResilienceMode", Nullable = false)]
    public bool ICSResilienceMode { get; set; }

    /// <summary>
    /// The Registrar address of the VelrarixPbx
    /// </summary>
    [SwaggerSchema("The RegistrarAddress of the VelrarixPbxGeneralParameters. ", Title = "RegistrarAddress", Nullable = false)]
    public string RegistrarAddress { get; set; }

    /// <summary>
    /// The Registrar IP6 address of the VelrarixPbx
    /// </summary>
    [SwaggerSchema("The RegistrarIP6Address of the VelrarixPbxGeneralParameters. ", Title = "RegistrarIP6Address", Nullable = false)]
    [JsonConverter(typeof(IPAddressConverter))]
    public IPAddress RegistrarIP6Address { get; set; }

    /// <summary>
    /// The Node 1 Address of the VelrarixPbx
    /// </summary>
    [SwaggerSchema("The Node1Address of the VelrarixPbxGeneralParameters. ", Title = "Node1Address", Nullable = false)]
    public string Node1Address { get; set; }

    /// <summary>
    /// The Node 2 Address of the VelrarixPbx
    /// </summary>
    [SwaggerSchema("The Node2Address of the VelrarixPbxGeneralParameters. ", Title = "Node2Address", Nullable = false)]
    public string Node2Address { get; set; }

    /// <summary>
    /// The Node 1 RowVersion of the VelrarixPbx
    /// </summary>
    [SwaggerSchema("The Node1RowVersion of the VelrarixPbxGeneralParameters. ", Title = "Node1RowVersion", Nullable = false)]
    public string Node1RowVersion { get; set; }

    /// <summary>
    /// The Node 2 Rowversion of the VelrarixPbx
    /// </summary>
    [SwaggerSchema("The Node2RowVersion of the VelrarixPbxGeneralParameters. ", Title = "Node2RowVersion", Nullable = false)]
    public string Node2RowVersion { get; set; }

    /// <summary>
    /// The LiveUpdatesEnabled of the VelrarixPbxGeneralParameters.
    /// </summary>
    [SwaggerSchema("The LiveUpdatesEnabled of the VelrarixPbxGeneralParameters. ", Title = "LiveUpdatesEnabled", Nullable = false)]
    public bool LiveUpdatesEnabled { get; set; }

    /// <summary>
    /// The  NtpServer of the VelrarixPbxGeneralParameters.
    /// </summary>
    [SwaggerSchema("The NtpServer of the VelrarixPbxGeneralParameters. ", Title = "NtpServer", Nullable = false)]
    public int? NtpServer { get; set; }

    /// <summary>
    /// The  BackUpNtpServer of the VelrarixPbxGeneralParameters.
    /// </summary>
    [SwaggerSchema("The BackUpNtpServer of the VelrarixPbxGeneralParameters. ", Title = "BackUpNtpServer", Nullable = false)]
    public int? BackUpNtpServer { get; set; }

    /// <summary>
    /// The NtpTimeZone enumeration of the VelrarixPbxGeneralParameters. <br/>options: <em>Amsterdam | Athens | Berlin | Brussels | Budapest | Dublin | Gibraltar | EuropeIstanbul | Lisbon | London | Madrid | Moscow | Paris | Rome | Stockholm | Vienna | Warsaw | Zurich | Anchorage | Barbados | Buenos_Aires | Caracas | Cayman | Chicago | Costa_Rica | Denver | Detroit | El_Salvador | Halifax | Indianapolis | Jamaica | Los_Angeles | Mexico_City | Montevideo | New_York | Puerto_Rico | Phoenix | Santo_Domingo | St_Johns | Toronto | Vancouver | Winnipeg | Atlantic | Central | Eastern | Mountain | Newfoundland | Pacific | Adelaide | Brisbane | Canberra | Darwin | Hobart | Melbourne | Perth | Queensland | Sydney | Baghdad | Bahrain | Bangkok | Beirut | Damascus | Dubai | Hong_Kong | AsiaIstanbul | Jakarta | Kabul | Karachi | Kuala_Lumpur | Kuwait | Makassar | Phnom_Penh | Qatar | Riyadh | Saigon | Seoul | Shanghai | Singapore | Taipei | Tehran | Tel_Aviv | Tokyo | Auckland | Fiji | Honolulu | Midway | Kolkata</em>.
    /// </summary>
    [SwaggerSchema("The NtpTimeZone enumeration of the VelrarixPbxGeneralParameters. <br/>options: <em>Amsterdam | Athens | Berlin | Brussels | Budapest | Dublin | Gibraltar | EuropeIstanbul | Lisbon | London | Madrid | Moscow | Paris | Rome | Stockholm | Vienna | Warsaw | Zurich | Anchorage | Barbados | Buenos_Aires | Caracas | Cayman | Chicago | Costa_Rica | Denver | Detroit | El_Salvador | Halifax | Indianapolis | Jamaica | Los_Angeles | Mexico_City | Montevideo | New_York | Puerto_Rico | Phoenix | Santo_Domingo | St_Johns | Toronto | Vancouver | Winnipeg | Atlantic | Central | Eastern | Mountain | Newfoundland | Pacific | Adelaide | Brisbane | Canberra | Darwin | Hobart | Melbourne | Perth | Queensland | Sydney | Baghdad | Bahrain | Bangkok | Beirut | Damascus | Dubai | Hong_Kong | AsiaIstanbul | Jakarta | Kabul | Karachi | Kuala_Lumpur | Kuwait | Makassar | Phnom_Penh | Qatar | Riyadh | Saigon | Seoul | Shanghai | Singapore | Taipei | Tehran | Tel_Aviv | Tokyo | Auckland | Fiji | Honolulu | Midway | Kolkata</em>.", Title = "NtpTimeZone", Nullable = false)]
    public string NtpTimeZone { get; set; }

    /// <summary>
    /// The DialToneLocale enumeration of the VelrarixPbxGeneralParameters. <br/>options: <em>UK | USA | Russia | France | Germany | HongKong | Japan | Australia | NewZealand | Singapore | Holland | Switzerland | Sweden | Brazil</em>.
    /// </summary>
    [SwaggerSchema("The DialToneLocale enumeration of the VelrarixPbxGeneralParameters. <br/>options: <em>UK | USA | Russia | France | Germany | HongKong | Japan | Australia | NewZealand | Singapore | Holland | Switzerland | Sweden | Brazil</em>.", Title = "DialToneLocale", Nullable = false)]
    public string DialToneLocale { get; set; }

    /// <summary>
    /// The MediaResourceLimit of the VelrarixPbxGeneralParameters. <br/>(number of maximum concurrent conferences that can THEORETICALLY be supported by the node limited by LAN connection, NIC, processor, RAM, HDD, the system should never realistically exceed about 100 to 1000 concurrent conferences)
    /// </summary>
    [SwaggerSchema("The MediaResourceLimit of the VelrarixPbxGeneralParameters. ", Title = "MediaResourceLimit", Nullable = false)]
    public int MediaResourceLimit { get; set; }

    /// <summary>
    /// The OnHoldToneEnabled of the VelrarixPbxGeneralParameters.
    /// </summary>
    [SwaggerSchema("The OnHoldToneEnabled of the VelrarixPbxGeneralParameters. ", Title = "OnHoldToneEnabled", Nullable = false)]
    public bool OnHoldToneEnabled { get; set; }

    /// <summary>
    /// The InboundPort of the VelrarixPbxGeneralParameters.
    /// </summary>
    [SwaggerSchema("The InboundPort of the VelrarixPbxGeneralParameters. ", Title = "InboundPort", Nullable = false)]
    public int InboundPort { get; set; }

    /// <summary>
    /// The GlobalMutingDefault of the VelrarixPbxGeneralParameters.
    /// </summary>
    [SwaggerSchema("The GlobalMutingDefault of the VelrarixPbxGeneralParameters. ", Title = "GlobalMutingDefault", Nullable = false)]
    public bool GlobalMutingDefault { get; set; }

    /// <summary>
    /// The  DropConferenceOnRemoteDisconnect of the VelrarixPbxGeneralParameters.
    /// </summary>
    [SwaggerSchema("The DropConferenceOnRemoteDisconnect of the VelrarixPbxGeneralParameters. ", Title = "DropConferenceOnRemoteDisconnect", Nullable = false)]
    public bool DropConferenceOnRemoteDisconnect { get; set; }

    /// <summary>
    /// The DeviceFailoverMode enumeration of the VelrarixPbxGeneralParameters. <br/>options: <em>Automatic | ManualPrimary | ManualSecondary | ManualTertiary</em>.
    /// </summary>
    [SwaggerSchema("The DeviceFailoverMode enumeration of the VelrarixPbxGeneralParameters. <br/>options: <em>Automatic | ManualPrimary | ManualSecondary | ManualTertiary</em>.", Title = "DeviceFailoverMode", Nullable = false)]
    public string DeviceFailoverMode { get; set; }

    /// <summary>
    /// The  RegistrationPeriod of the VelrarixPbxGeneralParameters.
    /// </summary>
    [SwaggerSchema("The RegistrationPeriod of the VelrarixPbxGeneralParameters. ", Title = "RegistrationPeriod", Nullable = false)]
    public int RegistrationPeriod { get; set; }

    /// <summary>
    /// The RegistrationDelay of the VelrarixPbxGeneralParameters. (how long after the node starts up does it start registering its candidate sip accounts?)
    /// </summary>
    [SwaggerSchema("The RegistrationDelay of the VelrarixPbxGeneralParameters. ", Title = "RegistrationDelay", Nullable = false)]
    public int RegistrationDelay { get; set; }

    /// <summary>
    /// The  RegistrationTimeout of the VelrarixPbxGeneralParameters.
    /// </summary>
    [SwaggerSchema("The RegistrationTimeout of the VelrarixPbxGeneralParameters. ", Title = "RegistrationTimeout", Nullable = false)]
    public int RegistrationTimeout { get; set; }

    /// <summary>
    /// The FileTransferOptions enumeration of the VelrarixPbxGeneralParameters. <br/>options: <em>TFTP | HTTP | All</em>.
    /// </summary>
    [SwaggerSchema("The FileTransferOptions enumeration of the VelrarixPbxGeneralParameters. <br/>options: <em>TFTP | HTTP | All</em>.", Title = "FileTransferOptions", Nullable = false)]
    public string FileTransferOptions { get; set; }

    /// <summary>
    /// Builds an VelrarixPbxGeneralParameters from raw input and returns it with every error message
    /// found; a failed field never stops later fields from being read, so one call reports all
    /// problems at once.
    /// </summary>
    public static ValidationInfo<VelrarixPbxGeneralParameters> Validates(RawParameters rawParameters, bool autoValidateRowVersion = false)
    {
        //Initiate
        var parameters = new VelrarixPbxGeneralParameters();
        //Catch
        List<string> messages = ValidateParameterNames(typeof(VelrarixPbxGeneralParameters), rawParameters);

        // Any exception inside the field steps ends the remaining steps, but the object built so
        // far is still returned, with the exception message added to the list.
        try
        {

            // The trailing false is passed for every field here except the two row versions, so
            // those two are the only ones left at the TryConvert default.
            messages.AddRange(rawParameters.TryConvert(nameof(ICSResilienceMode), (k, p) =>
            {
                bool convertedParameter = p.TryConvertParameter<bool>(out var isConverted);
                // A value that does not convert to bool falls back to false, the same as leaving
                // the flag off.
                parameters.ICSResilienceMode = isConverted ? convertedParameter : false;
            },false));

            // Address fields are kept as plain text here; nothing in this method checks their
            // format.
            messages.AddRange(rawParameters.TryConvert(nameof(RegistrarAddress), (k, p) =>
            {
                parameters.RegistrarAddress = p != null ? p.ToString() : null;
            }, false));



            // Node addresses are stored as given, with a null raw value kept as null rather than
            // an empty string.
            messages.AddRange(rawParameters.TryConvert(nameof(Node1Address), (k, p) =>
            {
                parameters.Node1Address = p != null ? p.ToString() : null;
            }, false));

            messages.AddRange(rawParameters.TryConvert(nameof(Node2Address), (k, p) =>
            {
                parameters.Node2Address = p != null ? p.ToString() : null;
            }, false));

            // Node1RowVersion and Node2RowVersion use the default arguments of TryConvert, unlike
            // the other fields of this class.
            messages.AddRange(rawParameters.TryConvert(nameof(Node1RowVersion), (k, p) =>
            {
                parameters.Node1RowVersion = p != null ? p.ToString() : null;
            }));

            // Keep this step in step with Node1RowVersion so both nodes are read the same way.
            messages.AddRange(rawParameters.TryConvert(nameof(Node2RowVersion), (k, p) =>
            {
                parameters.Node2RowVersion = p != null ? p.ToString() : null;
            }));

            // Unconvertible input is stored as false, so a caller cannot tell a bad value from an
            // explicit false by this property alone.
            messages.AddRange(rawParameters.TryConvert(nameof(LiveUpdatesEnabled), (k, p) =>
            {
                bool convertedParameter = p.TryConvertParameter<bool>(out var isConverted);
                parameters.LiveUpdatesEnabled = isConverted ? convertedParameter : false;
            }, false));

            // NtpServer is nullable, so a failed conversion leaves null rather than zero.
            messages.AddRange(rawParameters.TryConvert(nameof(NtpServer), (k, p) =>
            {
                int? convertedParameter = p.TryConvertParameter<int?>(out var isConverted);
                parameters.NtpServer = isConverted ? convertedParameter : default(int?);
            }, false));

            // Same rule as NtpServer: null marks a missing or unconvertible backup server.
            messages.AddRange(rawParameters.TryConvert(nameof(BackUpNtpServer), (k, p) =>
            {
                int? convertedParameter = p.TryConvertParameter<int?>(out var isConverted);
                parameters.BackUpNtpServer = isConverted ? convertedParameter : default(int?);
            }, false));
            // RegistrarIP6Address is optional; empty text reads as null.
            messages.AddRange(rawParameters.TryConvert(nameof(RegistrarIP6Address), (k, p) =>
            {
                if (string.IsNullOrWhiteSpace(p?.ToString()))
                    parameters.RegistrarIP6Address = null;
                else if (IPAddress.TryParse(p.ToString(), out var address))
                    parameters.RegistrarIP6Address = address;
                else
                    messages.Add($"{k} is not a valid IP address.");
            }, false, true));

            messages.AddRange(rawParameters.TryConvert(nameof(NtpTimeZone), (k, p) =>
            {
                // The converted string and its flag are not used; the stored value comes from
                // p.ToString() below.
                string convertedParameter = p.TryConvertParameter<string>(out var isConverted);
                parameters.NtpTimeZone = p != null ? p.ToString() : null;

                // The stored text is checked against the Timezone enum names, so the options in
                // the schema text must match that enum; the check message is added to the shared
                // list.
                if (!CheckEnum<Timezone>(parameters.NtpTimeZone, out var enumString))
                    messages.Add(enumString);
            }, false));

            messages.AddRange(rawParameters.TryConvert(nameof(DialToneLocale), (k, p) =>
            {
                // As with NtpTimeZone, the conversion result is unused and the raw text is stored.
                string convertedParameter = p.TryConvertParameter<string>(out var isConverted);
                parameters.DialToneLocale = p != null ? p.ToString() : null;

                // The full BusinessModel name is needed because the DialToneLocale property has
                // the same name as the enum.
                if (!CheckEnum<BusinessModel.DialToneLocale>(parameters.DialToneLocale, out var enumString))
                    messages.Add(enumString);
            }, false));

            // A value that fails to convert becomes 0; no range check is made here.
            messages.AddRange(rawParameters.TryConvert(nameof(MediaResourceLimit), (k, p) =>
            {
                // A limit of 0 therefore cannot be told apart from bad input by the property value
                // alone.
                int convertedParameter = p.TryConvertParameter<int>(out var isConverted);
                parameters.MediaResourceLimit = isConverted ? convertedParameter : 0;
            }, false));

            // Unconvertible input is stored as false.
            messages.AddRange(rawParameters.TryConvert(nameof(OnHoldToneEnabled), (k, p) =>
            {
                bool convertedParameter = p.TryConvertParameter<bool>(out var isConverted);
                parameters.OnHoldToneEnabled = isConverted ? convertedParameter : false;
            }, false));

            // InboundPort falls back to 0 on bad input; nothing here checks that it is a valid
            // port number.
            messages.AddRange(rawParameters.TryConvert(nameof(InboundPort), (k, p) =>
            {
                int convertedParameter = p.TryConvertParameter<int>(out var isConverted);
                parameters.InboundPort = isConverted ? convertedParameter : 0;
            }, false));
            
            // Unconvertible input is stored as false.
            messages.AddRange(rawParameters.TryConvert(nameof(GlobalMutingDefault), (k, p) =>
            {
                bool convertedParameter = p.TryConvertParameter<bool>(out var isConverted);
                parameters.GlobalMutingDefault = isConverted ? convertedParameter : false;
            }, false));

            // Unconvertible input is stored as false.
            messages.AddRange(rawParameters.TryConvert(nameof(DropConferenceOnRemoteDisconnect), (k, p) =>
            {
                bool convertedParameter = p.TryConvertParameter<bool>(out var isConverted);
                parameters.DropConferenceOnRemoteDisconnect = isConverted ? convertedParameter : false;
            }, false));

            // The mode text is stored before the enum check, so an invalid value is still on the
            // returned object alongside its message.
            messages.AddRange(rawParameters.TryConvert(nameof(DeviceFailoverMode), (k, p) =>
            {
                string convertedParameter = p.TryConvertParameter<string>(out var isConverted);
                parameters.DeviceFailoverMode = p != null ? p.ToString() : null;

                // Options must match the PbxDeviceFailoverMode enum names.
                if (!CheckEnum<PbxDeviceFailoverMode>(parameters.DeviceFailoverMode, out var enumString))
                    messages.Add(enumString);
            }, false));

            // Falls back to 0 on bad input, with no range check.
            messages.AddRange(rawParameters.TryConvert(nameof(RegistrationPeriod), (k, p) =>
            {
                int convertedParameter = p.TryConvertParameter<int>(out var isConverted);
                parameters.RegistrationPeriod = isConverted ? convertedParameter : 0;
            }, false));

            // Falls back to 0 on bad input.
            messages.AddRange(rawParameters.TryConvert(nameof(RegistrationDelay), (k, p) =>
            {
                int convertedParameter = p.TryConvertParameter<int>(out var isConverted);
                parameters.RegistrationDelay = isConverted ? convertedParameter : 0;
            }, false));

            // Falls back to 0 on bad input.
            messages.AddRange(rawParameters.TryConvert(nameof(RegistrationTimeout), (k, p) =>
            {
                int convertedParameter = p.TryConvertParameter<int>(out var isConverted);
                parameters.RegistrationTimeout = isConverted ? convertedParameter : 0;
            }, false));

            // The raw text is stored, then checked against IcsFileTransferOptions.
            messages.AddRange(rawParameters.TryConvert(nameof(FileTransferOptions), (k, p) =>
            {
                string convertedParameter = p.TryConvertParameter<string>(out var isConverted);
                parameters.FileTransferOptions = p != null ? p.ToString() : null;

                if (!CheckEnum<IcsFileTransferOptions>(parameters.FileTransferOptions, out var enumString))
                    messages.Add(enumString);
            }, false));

            // Runs after all field steps so extra checks see every converted value; it may return
            // a different instance, hence the reassignment and cast.
            parameters = (VelrarixPbxGeneralParameters)parameters.AdditionalValidators(rawParameters, messages);

            if (autoValidateRowVersion)
            {
                // The row version check runs only when the caller asks for it and always comes
                // after the other checks.
                parameters = parameters.ValidateRowVersion<VelrarixPbxGeneralParameters>(parameters, rawParameters, messages);
            }
        }
        catch (Exception e)
        {
            // Only the exception message is kept, and parsing of the remaining fields is skipped.
            messages.Add(e.Message);
        }

        // The object is returned even when there are messages, so callers must check the list
        // before using it.
        return new ValidationInfo<VelrarixPbxGeneralParameters>(parameters, messages);
    }
}
