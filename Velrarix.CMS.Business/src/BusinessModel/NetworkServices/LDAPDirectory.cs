/*
 * Business wrappers for an LDAP directory row and its server rows. LDAPServer maps one server
 * row's address, port, SSL flag and primary or backup type to properties, lowercasing addresses
 * and checking them as IPv4 or IPv6. LDAPDirectory wraps the directory row and builds one
 * LDAPServer per supplied server row. It stores the password encrypted with a per-row stamp and
 * keeps telephone attribute mappings as semicolon-separated strings. UpdateServerConfig writes
 * host settings onto the first three servers by position after comparing each row version, and the
 * mapping getters split the stored strings into lists.
 */
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.DataAccess.NetworkServicesDataSetTableAdapters;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Sockets;
namespace Velrarix.CMS.BusinessModel.NetworkServices;

public class LDAPServer
{
    /// <summary>
    /// Wrapped server row; every property reads or writes it in place.
    /// </summary>
    private NetworkServicesDataSet.LDAPServerRow _ldapServerRow;

    internal LDAPServer(NetworkServicesDataSet.LDAPServerRow ldapServer)
    {
        _ldapServerRow = ldapServer;
    }

    public int ID
    {
        get
        {
            return _ldapServerRow.ID;
        }
    }

    public int LDAPDirectoryID
    {
        get
        {
            return _ldapServerRow.LDAPDirectoryID;
        }
    }

    [DataColumn(typeof(NetworkServicesDataSet.LDAPServerDataTable), nameof(NetworkServicesDataSet.LDAPServerDataTable.AddressColumn))]
    public string Address
    {
        get
        {
            // A database null address reads as "", so callers never see null here.
            if (_ldapServerRow.IsAddressNull())
            {
                return string.Empty;
            }
            return _ldapServerRow.Address;
        }
        set
        {
            // Unlike the directory setters below, this setter has no unchanged-value check: every
            // assignment either writes or nulls the column.
            if (value == null || value == string.Empty)
            {
                _ldapServerRow.SetAddressNull();
                return;
            }

            // The lowered form is what gets checked and stored, so for example "FE80::1" is stored
            // as "fe80::1".
            string address = value.ToLower();
            // Runs before the row is touched, so if this call throws for an address outside the
            // IPv4 and IPv6 families, the row keeps its previous value.
            NetworkAddress.EnsureValidAddress(address, new AddressFamily[2] { AddressFamily.InterNetwork, AddressFamily.InterNetworkV6 });
            _ldapServerRow.Address = address;
        }
    }

    [DataColumn(typeof(NetworkServicesDataSet.LDAPServerDataTable), nameof(NetworkServicesDataSet.LDAPServerDataTable.PortColumn))]
    public int Port
    {
        get
        {
            return _ldapServerRow.Port;
        }
        set
        {
            _ldapServerRow.Port = value;
        }
    }

    [DataColumn(typeof(NetworkServicesDataSet.LDAPServerDataTable), nameof(NetworkServicesDataSet.LDAPServerDataTable.UseSSLColumn))]
    public bool UseSSL
    {
        get
        {
            return _ldapServerRow.UseSSL;
        }
        set
        {
            _ldapServerRow.UseSSL = value;
        }
    }

    [DataColumn(typeof(NetworkServicesDataSet.LDAPServerDataTable), nameof(NetworkServicesDataSet.LDAPServerDataTable.TypeColumn))]
    public LDAPAddressType Type
    {
        get
        {
            // The Type column holds the enum's integer value; the setter writes it back with the
            // matching cast.
            return (LDAPAddressType)_ldapServerRow.Type;
        }
        set
        {
            _ldapServerRow.Type = (int)value;
        }
    }

    public string RowVersion
    {
        get
        {
            // A null rv yields "" instead of a converted version string.
            if (_ldapServerRow.IsrvNull())
            {
                return string.Empty;
            }
            return BaseObject.ConvertRowVersionToString(_ldapServerRow.rv);
        }
    }

    public IPHostParams GetHostInfo()
    {
        // Bundles the current address, port, SSL flag and row version; Type is not part of the
        // result.
        return new IPHostParams(Address, Port, UseSSL, RowVersion);
    }

    /// <summary>
    /// Copies address, port and SSL flag only. The row version carried in hostInfo is not compared
    /// here, and the address still goes through the Address setter's lowercasing and check.
    /// </summary>
    public void SetServerInfo(IPHostParams hostInfo)
    {
        Address = hostInfo.Address;
        Port = hostInfo.Port;
        UseSSL = hostInfo.UseSSL;
    }
}

public class LDAPDirectory : INetworkServiceBusinessModel
{
    private NetworkServicesDataSet.LDAPDirectoryRow _ldapDirectoryRow;
    /// <summary>
    /// Public and mutable; holds the servers in the order of the rows passed to the constructor,
    /// and UpdateServerConfig relies on that order for its index mapping.
    /// </summary>
    public List<LDAPServer> LDAPServers = new List<LDAPServer>();

    /// <summary>
    /// Number of servers UpdateServerConfig touches. Both LDAPServers and the passed config need at
    /// least this many entries, or indexing throws ArgumentOutOfRangeException.
    /// </summary>
    public static int kNoOfServerAddresses = 3;

    internal LDAPDirectory(NetworkServicesDataSet.LDAPDirectoryRow directoryRow, ReadOnlyCollection<NetworkServicesDataSet.LDAPServerRow> serverRows)
    {
        _ldapDirectoryRow = directoryRow;

        // Keeps the order of serverRows: the first row becomes index 0, which UpdateServerConfig
        // marks as Primary. Nothing here checks the count against kNoOfServerAddresses.
        foreach (NetworkServicesDataSet.LDAPServerRow serverRow in serverRows)
        {
            LDAPServer directoryServer = new LDAPServer(serverRow);
            LDAPServers.Add(directoryServer);
        }
    }

    public int ID
    {
        get
        {
            return _ldapDirectoryRow.ID;
        }
    }

    [DataColumn(typeof(NetworkServicesDataSet.LDAPDirectoryDataTable), nameof(NetworkServicesDataSet.LDAPDirectoryDataTable.NameColumn))]
    public string Name
    {
        get
        {
            return _ldapDirectoryRow.Name;
        }
        internal set
        {
            // Writes only when the value differs from what the getter returns.
            if (Name != value)
            {
                _ldapDirectoryRow.Name = value;
            }
        }
    }

    public NetworkServiceType NetworkServiceType
    {
        get
        {
            return NetworkServiceType.LDAPDirectory;
        }
    }

    [DataColumn(typeof(NetworkServicesDataSet.LDAPDirectoryDataTable), nameof(NetworkServicesDataSet.LDAPDirectoryDataTable.LoginColumn))]
    public string Login
    {
        get
        {
            if (_ldapDirectoryRow.IsLoginNull())
            {
                return string.Empty;
            }
            return _ldapDirectoryRow.Login;
        }
        internal set
        {
            if (Login != value)
            {
                // Only null maps to a database null, and "" is stored as an empty string. Example:
                // Login "admin" set to "" stores "", while set to null it nulls the column. If the
                // column is already null, setting "" is skipped because the getter already returns
                // "".
                if (value == null)
                {
                    _ldapDirectoryRow.SetLoginNull();
                    return;
                }
                _ldapDirectoryRow.Login = value;
            }
        }
    }

    [DataColumn(typeof(NetworkServicesDataSet.LDAPDirectoryDataTable), nameof(NetworkServicesDataSet.LDAPDirectoryDataTable.PasswordColumn))]
    public string Password
    {
        get
        {
            if (_ldapDirectoryRow.IsPasswordNull())
            {
                return string.Empty;
            }

            // A stored password without its stamp can't be decrypted, so this state is reported as
            // an error instead of attempting decryption.
            if (_ldapDirectoryRow.IsPasswordSecurityStampNull())
            {
                throw new BadLogicException("PasswordSecurityStamp is NULL");
            }

            // Decrypts with AES-256 using a key built from
            // EncryptionHelper.LDAPDirectoryDataTableName and the row's PasswordSecurityStamp as
            // the initialization vector.
            return EncryptionHelper.DecryptAES256(_ldapDirectoryRow.Password, EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.LDAPDirectoryDataTableName), _ldapDirectoryRow.PasswordSecurityStamp);
        }
        internal set
        {
            // The comparison decrypts the current password through the getter, so a row with a
            // password but no stamp throws here before anything is written.
            if (Password != value)
            {
                string newPassword = value;

                // Null, empty and whitespace-only values all clear both the ciphertext and its
                // stamp together, so neither column is left set without the other.
                if (string.IsNullOrWhiteSpace(newPassword))
                {
                    _ldapDirectoryRow.SetPasswordNull();
                    _ldapDirectoryRow.SetPasswordSecurityStampNull();
                }
                else
                {
                    // The stamp must exist before encrypting because EncryptAES256 takes it as the
                    // IV. An existing stamp is kept, so a new password is encrypted with the same
                    // stamp the old one used.
                    if (_ldapDirectoryRow.IsPasswordSecurityStampNull())
                    {
                        _ldapDirectoryRow.PasswordSecurityStamp = EncryptionHelper.CreateInitializationVector();
                    }

                    // Stores the ciphertext; the getter reverses this with the same key and stamp.
                    _ldapDirectoryRow.Password = EncryptionHelper.EncryptAES256(newPassword, EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.LDAPDirectoryDataTableName), _ldapDirectoryRow.PasswordSecurityStamp);
                }
            }
        }
    }

    [DataColumn(typeof(NetworkServicesDataSet.LDAPDirectoryDataTable), nameof(NetworkServicesDataSet.LDAPDirectoryDataTable.SearchRootColumn))]
    public string SearchRoot
    {
        get
        {
            // No null handling here: the column is read and written as is.
            return _ldapDirectoryRow.SearchRoot;
        }
        internal set
        {
            if (SearchRoot != value)
            {
                _ldapDirectoryRow.SearchRoot = value;
            }
        }
    }

    [DataColumn(typeof(NetworkServicesDataSet.LDAPDirectoryDataTable), nameof(NetworkServicesDataSet.LDAPDirectoryDataTable.FilterColumn))]
    public string Filter
    {
        get
        {
            if (_ldapDirectoryRow.IsFilterNull())
            {
                return string.Empty;
            }
            return _ldapDirectoryRow.Filter;
        }
        internal set
        {
            if (Filter != value)
            {
                if (value == null)
                {
                    _ldapDirectoryRow.SetFilterNull();
                    return;
                }
                _ldapDirectoryRow.Filter = value;
            }
        }
    }

    [DataColumn(typeof(NetworkServicesDataSet.LDAPDirectoryDataTable), nameof(NetworkServicesDataSet.LDAPDirectoryDataTable.ShortLabelMappingColumn))]
    public string ShortLabelMapping
    {
        get
        {
            if (_ldapDirectoryRow.IsShortLabelMappingNull())
            {
                return string.Empty;
            }
            return _ldapDirectoryRow.ShortLabelMapping;
        }
        internal set
        {
            // This and every mapping setter below follow one pattern: a null column reads as "",
            // only a null assignment nulls the column, and the write is skipped when the value is
            // unchanged. The stored text is a semicolon-separated list as split by ParseMappings.
            if (ShortLabelMapping != value)
            {
                if (value == null)
                {
                    _ldapDirectoryRow.SetShortLabelMappingNull();
                    return;
                }
                _ldapDirectoryRow.ShortLabelMapping = value;
            }
        }
    }

    [DataColumn(typeof(NetworkServicesDataSet.LDAPDirectoryDataTable), nameof(NetworkServicesDataSet.LDAPDirectoryDataTable.LongLabelMappingColumn))]
    public string LongLabelMapping
    {
        get
        {
            if (_ldapDirectoryRow.IsLongLabelMappingNull())
            {
                return string.Empty;
            }
            return _ldapDirectoryRow.LongLabelMapping;
        }
        internal set
        {
            if (LongLabelMapping != value)
            {
                if (value == null)
                {
                    _ldapDirectoryRow.SetLongLabelMappingNull();
                    return;
                }
                _ldapDirectoryRow.LongLabelMapping = value;
            }
        }
    }

    [DataColumn(typeof(NetworkServicesDataSet.LDAPDirectoryDataTable), nameof(NetworkServicesDataSet.LDAPDirectoryDataTable.GeneralMappingColumn))]
    public string GeneralMapping
    {
        get
        {
            if (_ldapDirectoryRow.IsGeneralMappingNull())
            {
                return string.Empty;
            }
            return _ldapDirectoryRow.GeneralMapping;
        }
        internal set
        {
            if (GeneralMapping != value)
            {
                if (value == null)
                {
                    _ldapDirectoryRow.SetGeneralMappingNull();
                    return;
                }
                _ldapDirectoryRow.GeneralMapping = value;
            }
        }
    }

    [DataColumn(typeof(NetworkServicesDataSet.LDAPDirectoryDataTable), nameof(NetworkServicesDataSet.LDAPDirectoryDataTable.MainOfficeMappingColumn))]
    public string MainOfficeMapping
    {
        get
        {
            if (_ldapDirectoryRow.IsMainOfficeMappingNull())
            {
                return string.Empty;
            }
            return _ldapDirectoryRow.MainOfficeMapping;
        }
        internal set
        {
            if (MainOfficeMapping != value)
            {
                if (value == null)
                {
                    _ldapDirectoryRow.SetMainOfficeMappingNull();
                    return;
                }
                _ldapDirectoryRow.MainOfficeMapping = value;
            }
        }
    }

    [DataColumn(typeof(NetworkServicesDataSet.LDAPDirectoryDataTable), nameof(NetworkServicesDataSet.LDAPDirectoryDataTable.DDIMappingColumn))]
    public string DDIMapping
    {
        get
        {
            if (_ldapDirectoryRow.IsDDIMappingNull())
            {
                return string.Empty;
            }
            return _ldapDirectoryRow.DDIMapping;
        }
        internal set
        {
            if (DDIMapping != value)
            {
                if (value == null)
                {
                    _ldapDirectoryRow.SetDDIMappingNull();
                    return;
                }
                _ldapDirectoryRow.DDIMapping = value;
            }
        }
    }

    [DataColumn(typeof(NetworkServicesDataSet.LDAPDirectoryDataTable), nameof(NetworkServicesDataSet.LDAPDirectoryDataTable.MobileMappingColumn))]
    public string MobileMapping
    {
        get
        {
            if (_ldapDirectoryRow.IsMobileMappingNull())
            {
                return string.Empty;
            }
            return _ldapDirectoryRow.MobileMapping;
        }
        internal set
        {
            if (MobileMapping != value)
            {
                if (value == null)
                {
                    _ldapDirectoryRow.SetMobileMappingNull();
                    return;
                }
                _ldapDirectoryRow.MobileMapping = value;
            }
        }
    }

    [DataColumn(typeof(NetworkServicesDataSet.LDAPDirectoryDataTable), nameof(NetworkServicesDataSet.LDAPDirectoryDataTable.HomeMappingColumn))]
    public string HomeMapping
    {
        get
        {
            if (_ldapDirectoryRow.IsHomeMappingNull())
            {
                return string.Empty;
            }
            return _ldapDirectoryRow.HomeMapping;
        }
        internal set
        {
            if (HomeMapping != value)
            {
                if (value == null)
                {
                    _ldapDirectoryRow.SetHomeMappingNull();
                    return;
                }
                _ldapDirectoryRow.HomeMapping = value;
            }
        }
    }

    [DataColumn(typeof(NetworkServicesDataSet.LDAPDirectoryDataTable), nameof(NetworkServicesDataSet.LDAPDirectoryDataTable.IntercomMappingColumn))]
    public string IntercomMapping
    {
        get
        {
            if (_ldapDirectoryRow.IsIntercomMappingNull())
            {
                return string.Empty;
            }
            return _ldapDirectoryRow.IntercomMapping;
        }
        internal set
        {
            if (IntercomMapping != value)
            {
                if (value == null)
                {
                    _ldapDirectoryRow.SetIntercomMappingNull();
                    return;
                }
                _ldapDirectoryRow.IntercomMapping = value;
            }
        }
    }

    [DataColumn(typeof(NetworkServicesDataSet.LDAPDirectoryDataTable), nameof(NetworkServicesDataSet.LDAPDirectoryDataTable.ToneToLineMappingColumn))]
    public string ToneToLineMapping
    {
        get
        {
            if (_ldapDirectoryRow.IsToneToLineMappingNull())
            {
                return string.Empty;
            }

            return _ldapDirectoryRow.ToneToLineMapping;
        }
        internal set
        {
            if (ToneToLineMapping != value)
            {
                if (value == null)
                {
                    _ldapDirectoryRow.SetToneToLineMappingNull();
                    return;
                }

                _ldapDirectoryRow.ToneToLineMapping = value;
            }
        }
    }

    public string RowVersion
    {
        get
        {
            if (_ldapDirectoryRow.IsrvNull())
            {
                return string.Empty;
            }

            // A null rv yields "" instead of a converted version string.
            return BaseObject.ConvertRowVersionToString(_ldapDirectoryRow.rv);
        }
    }

    public void UpdateServerConfig(ReadOnlyCollection<IPHostParams> serverConfig)
    {
        // Example with three servers: index 0 becomes Primary, and indexes 1 and 2 become Backup,
        // whatever Type they held before.
        for (int i = 0; i < kNoOfServerAddresses; ++i)
        {
            // The version comparison runs per server before that server's writes. If it throws at
            // index 2, servers 0 and 1 have already been changed in place.
            BaseObject.CheckRowVersionsEqual(LDAPServers[i].RowVersion, serverConfig[i].RowVersion);
            // Goes through LDAPServer's Address setter, so the value is lowercased and checked,
            // and an empty address nulls the column.
            LDAPServers[i].Address = serverConfig[i].Address;
            LDAPServers[i].Port = serverConfig[i].Port;
            LDAPServers[i].UseSSL = serverConfig[i].UseSSL;
            if (i == 0)
            {
                LDAPServers[i].Type = LDAPAddressType.Primary;
            }
            else
            {
                LDAPServers[i].Type = LDAPAddressType.Backup;
            }
        }
    }

    /// <summary>
    /// Picks the mapping string for the entry type, splits it on ';' and drops empty pieces.
    /// Example: "a;;b;" splits into four pieces, and the two empty ones are removed, giving ["a",
    /// "b"]. Whitespace-only pieces are kept, because only null or empty entries are removed.
    /// </summary>
    public List<string> GetTelephoneMappingsByType(DirectoryEntryType entryType)
    {
        List<string> mappings = null;
        switch (entryType)
        {
            case DirectoryEntryType.General:
                mappings = new List<string>(ParseMappings(GeneralMapping));
                break;
            case DirectoryEntryType.MainOffice:
                mappings = new List<string>(ParseMappings(MainOfficeMapping));
                break;
            case DirectoryEntryType.DDI:
                mappings = new List<string>(ParseMappings(DDIMapping));
                break;
            case DirectoryEntryType.Mobile:
                mappings = new List<string>(ParseMappings(MobileMapping));
                break;
            case DirectoryEntryType.Home:
                mappings = new List<string>(ParseMappings(HomeMapping));
                break;
            case DirectoryEntryType.Intercom:
                mappings = new List<string>(ParseMappings(IntercomMapping));
                break;
            case DirectoryEntryType.ToneToLine:
                mappings = new List<string>(ParseMappings(ToneToLineMapping));
                break;
            // Any entry type outside the seven cases above throws, so the short and long label
            // mappings are never returned through this method.
            default:
                throw new BadLogicException("Cannot parse unsupported directory mapping type.");
        }
        // An empty mapping column splits into one empty string, so this step turns it into an
        // empty list.
        mappings.RemoveAll(string.IsNullOrEmpty);
        return mappings;
    }

    /// <summary>
    /// Concatenates the seven telephone mapping lists in a fixed order from General to ToneToLine.
    /// An attribute listed under two types appears twice, because no duplicates are removed.
    /// </summary>
    public List<string> GetAllTelephoneMappings()
    {
        List<string> mappings = new List<string>();
        mappings.AddRange(GetTelephoneMappingsByType(DirectoryEntryType.General));
        mappings.AddRange(GetTelephoneMappingsByType(DirectoryEntryType.MainOffice));
        mappings.AddRange(GetTelephoneMappingsByType(DirectoryEntryType.DDI));
        mappings.AddRange(GetTelephoneMappingsByType(DirectoryEntryType.Mobile));
        mappings.AddRange(GetTelephoneMappingsByType(DirectoryEntryType.Home));
        mappings.AddRange(GetTelephoneMappingsByType(DirectoryEntryType.Intercom));
        mappings.AddRange(GetTelephoneMappingsByType(DirectoryEntryType.ToneToLine));
        return mappings;
    }

    private string[] ParseMappings(string mappingField)
    {
        // The getters above map a null column to "", so this never receives null from them, and
        // Split always returns at least one element.
        return mappingField.Split(';');
    }
}
