/*
 * Wraps one row of firmware defaults that holds a filename column and a file server address ID
 * column for each supported device type. The Get and Set methods switch on DeviceType to pick that
 * type's column. On read, a null column becomes string.Empty or a null int?. On write, an empty
 * filename or a null ID stores DBNull. Types outside the handled set throw BadLogicException. Two
 * static helpers work together: GetFirmwareFilenameDefaultFormat builds a placeholder filename for
 * each device family, and IsAutoFirmwareDownloadEnabled reports false when a filename is empty or
 * matches that placeholder.
 */
using System;
using System.IO;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel.Devices.Defaults
{
    public class FirmwareDefaultsModel
    {
        /// <summary>
        /// The row every accessor reads and writes in place. The model holds no state of its own.
        /// </summary>
        private readonly DeviceDefaultsDataSet.FirmwareDefaultsRow _data;

        /// <summary>
        /// Only code in this assembly can create the model. The row is stored as given.
        /// </summary>
        internal FirmwareDefaultsModel(DeviceDefaultsDataSet.FirmwareDefaultsRow data)
        {
            _data = data;
        }

        public string RowVersion
        {
            // Worked out from the row's rv column on each read.
            get { return BaseObject.ConvertRowVersionToString(_data.rv); }
        }

        /// <summary>
        /// Handles twelve device types. An unset filename comes back as string.Empty rather than
        /// null, so callers can compare it directly. Any other DeviceType throws BadLogicException.
        /// </summary>
        public string GetFilenameByDeviceType(DeviceType dType)
        {
            switch (dType)
            {
                case DeviceType.ID100:
                    return (_data.IsID100FilenameNull()) ? string.Empty : _data.ID100Filename;
                case DeviceType.ID101:
                    return (_data.IsID101FilenameNull()) ? string.Empty : _data.ID101Filename;
                case DeviceType.ID114:
                    return (_data.IsID114FilenameNull()) ? string.Empty : _data.ID114Filename;
                case DeviceType.ID712:
                    return (_data.IsID712FilenameNull()) ? string.Empty : _data.ID712Filename;
                case DeviceType.SE708:
                    return (_data.IsSE708FilenameNull()) ? string.Empty : _data.SE708Filename;
                case DeviceType.ID704:
                    return (_data.IsID704FilenameNull()) ? string.Empty : _data.ID704Filename;
                case DeviceType.ID808:
                    return (_data.IsID808FilenameNull()) ? string.Empty : _data.ID808Filename;
                case DeviceType.IG114:
                    return (_data.IsIG114FilenameNull()) ? string.Empty : _data.IG114Filename;
                case DeviceType.IG124:
                    return (_data.IsIG124FilenameNull()) ? string.Empty : _data.IG124Filename;
                case DeviceType.IG214:
                    return (_data.IsIG214FilenameNull()) ? string.Empty : _data.IG214Filename;
                case DeviceType.IG330:
                    return (_data.IsIG330FilenameNull()) ? string.Empty : _data.IG330Filename;
                case DeviceType.ID924:
                    return (_data.IsID924FilenameNull()) ? string.Empty : _data.ID924Filename;
                default:
                    throw new BadLogicException("Invalid DeviceType");
            }
        }

        /// <summary>
        /// Covers the same twelve types as the filename getter, in a different case order. An unset
        /// column gives null.
        /// </summary>
        public int? GetFileServerAddressIDByDeviceType(DeviceType dType)
        {
            switch (dType)
            {
                case DeviceType.ID100:
                    return (_data.IsID100FileServerAddressIDNull()) ? (int?) null : _data.ID100FileServerAddressID;
                case DeviceType.ID101:
                    return (_data.IsID101FileServerAddressIDNull()) ? (int?) null : _data.ID101FileServerAddressID;
                case DeviceType.ID114:
                    return (_data.IsID114FileServerAddressIDNull()) ? (int?) null : _data.ID114FileServerAddressID;
                case DeviceType.ID704:
                    return (_data.IsID704FileServerAddressIDNull()) ? (int?) null : _data.ID704FileServerAddressID;
                case DeviceType.ID712:
                    return (_data.IsID712FileServerAddressIDNull()) ? (int?) null : _data.ID712FileServerAddressID;
                case DeviceType.ID808:
                    return (_data.IsID808FileServerAddressIDNull()) ? (int?) null : _data.ID808FileServerAddressID;
                case DeviceType.ID924:
                    return (_data.IsID924FileServerAddressIDNull()) ? (int?) null : _data.ID924FileServerAddressID;
                case DeviceType.IG114:
                    return (_data.IsIG114FileServerAddressIDNull()) ? (int?) null : _data.IG114FileServerAddressID;
                case DeviceType.IG124:
                    return (_data.IsIG124FileServerAddressIDNull()) ? (int?) null : _data.IG124FileServerAddressID;
                case DeviceType.IG214:
                    return (_data.IsIG214FileServerAddressIDNull()) ? (int?) null : _data.IG214FileServerAddressID;
                case DeviceType.IG330:
                    return (_data.IsIG330FileServerAddressIDNull()) ? (int?) null : _data.IG330FileServerAddressID;
                case DeviceType.SE708:
                    return (_data.IsSE708FileServerAddressIDNull()) ? (int?) null : _data.SE708FileServerAddressID;
                default:
                    throw new BadLogicException("Invalid DeviceType");
            }
        }

        /// <summary>
        /// Null and empty filenames both store DBNull, and GetFilenameByDeviceType then returns
        /// string.Empty. A filename set to "" therefore reads back as "".
        /// </summary>
        public void SetFilenameByDeviceType(DeviceType dType, string filename)
        {
            switch (dType)
            {
                case DeviceType.ID100:
                    if (string.IsNullOrEmpty(filename))
                        _data.SetID100FilenameNull();
                    else
                        _data.ID100Filename = filename;
                    break;
                case DeviceType.ID101:
                    if (string.IsNullOrEmpty(filename))
                        _data.SetID101FilenameNull();
                    else
                        _data.ID101Filename = filename;
                    break;
                case DeviceType.ID114:
                    if (string.IsNullOrEmpty(filename))
                        _data.SetID114FilenameNull();
                    else
                        _data.ID114Filename = filename;
                    break;
                case DeviceType.ID712:
                    if (string.IsNullOrEmpty(filename))
                        _data.SetID712FilenameNull();
                    else
                        _data.ID712Filename = filename;
                    break;
                case DeviceType.SE708:
                    if (string.IsNullOrEmpty(filename))
                        _data.SetSE708FilenameNull();
                    else
                        _data.SE708Filename = filename;
                    break;
                case DeviceType.ID704:
                    if (string.IsNullOrEmpty(filename))
                        _data.SetID704FilenameNull();
                    else
                        _data.ID704Filename = filename;
                    break;
                case DeviceType.ID808:
                    if (string.IsNullOrEmpty(filename))
                        _data.SetID808FilenameNull();
                    else
                        _data.ID808Filename = filename;
                    break;
                case DeviceType.IG114:
                    if (string.IsNullOrEmpty(filename))
                        _data.SetIG114FilenameNull();
                    else
                        _data.IG114Filename = filename;
                    break;
                case DeviceType.IG124:
                    if (string.IsNullOrEmpty(filename))
                        _data.SetIG124FilenameNull();
                    else
                        _data.IG124Filename = filename;
                    break;
                case DeviceType.IG214:
                    if (string.IsNullOrEmpty(filename))
                        _data.SetIG214FilenameNull();
                    else
                        _data.IG214Filename = filename;
                    break;
                case DeviceType.IG330:
                    if (string.IsNullOrEmpty(filename))
                        _data.SetIG330FilenameNull();
                    else
                        _data.IG330Filename = filename;
                    break;
                case DeviceType.ID924:
                    if (string.IsNullOrEmpty(filename))
                        _data.SetID924FilenameNull();
                    else
                        _data.ID924Filename = filename;
                    break;
                default:
                    throw new BadLogicException("Invalid DeviceType");
            }
        }

        /// <summary>
        /// Null clears the type's file server column, and any int is stored as given. Unhandled
        /// types throw before anything is written.
        /// </summary>
        public void SetFileServerAddressIDByDeviceType(DeviceType dType, int? fileServerAddressID)
        {
            switch (dType)
            {
                case DeviceType.ID100:
                    if (fileServerAddressID != null)
                        _data.ID100FileServerAddressID = fileServerAddressID.Value;
                    else
                        _data.SetID100FileServerAddressIDNull();
                    break;
                case DeviceType.ID101:
                    if (fileServerAddressID != null)
                        _data.ID101FileServerAddressID = fileServerAddressID.Value;
                    else
                        _data.SetID101FileServerAddressIDNull();
                    break;
                case DeviceType.ID114:
                    if (fileServerAddressID != null)
                        _data.ID114FileServerAddressID = fileServerAddressID.Value;
                    else
                        _data.SetID114FileServerAddressIDNull();
                    break;
                case DeviceType.ID712:
                    if (fileServerAddressID != null)
                        _data.ID712FileServerAddressID = fileServerAddressID.Value;
                    else
                        _data.SetID712FileServerAddressIDNull();
                    break;
                case DeviceType.SE708:
                    if (fileServerAddressID != null)
                        _data.SE708FileServerAddressID = fileServerAddressID.Value;
                    else
                        _data.SetSE708FileServerAddressIDNull();
                    break;
                case DeviceType.ID808:
                    if (fileServerAddressID != null)
                        _data.ID808FileServerAddressID = fileServerAddressID.Value;
                    else
                        _data.SetID808FileServerAddressIDNull();
                    break;
                case DeviceType.IG114:
                    if (fileServerAddressID != null)
                        _data.IG114FileServerAddressID = fileServerAddressID.Value;
                    else
                        _data.SetIG114FileServerAddressIDNull();
                    break;
                case DeviceType.IG124:
                    if (fileServerAddressID != null)
                        _data.IG124FileServerAddressID = fileServerAddressID.Value;
                    else
                        _data.SetIG124FileServerAddressIDNull();
                    break;
                case DeviceType.IG214:
                    if (fileServerAddressID != null)
                        _data.IG214FileServerAddressID = fileServerAddressID.Value;
                    else
                        _data.SetIG214FileServerAddressIDNull();
                    break;
                case DeviceType.IG330:
                    if (fileServerAddressID != null)
                        _data.IG330FileServerAddressID = fileServerAddressID.Value;
                    else
                        _data.SetIG330FileServerAddressIDNull();
                    break;
                case DeviceType.ID924:
                    if (fileServerAddressID != null)
                        _data.ID924FileServerAddressID = fileServerAddressID.Value;
                    else
                        _data.SetID924FileServerAddressIDNull();
                    break;
                case DeviceType.ID704:
                    if (fileServerAddressID != null)
                        _data.ID704FileServerAddressID = fileServerAddressID.Value;
                    else
                        _data.SetID704FileServerAddressIDNull();
                    break;
                default:
                    throw new BadLogicException("Invalid DeviceType");
            }
        }

        /// <summary>
        /// Takes a filename and reports whether it names a real firmware file. Empty input and the
        /// placeholder pattern both give false. The check is static and does not read any row.
        /// </summary>
        public static bool IsAutoFirmwareDownloadEnabled(DeviceType dType, string fileName)
        {
            if (fileName == string.Empty)
                return false;

            // Path.GetFileName drops any directory part, so the comparison uses only the final
            // name. An ArgumentException from path handling is caught below and counts as not a
            // real file. A BadLogicException from GetFirmwareFilenameDefaultFormat is not caught
            // and reaches the caller.
            try
            {
                var actualFileName = Path.GetFileName(fileName);
                var defaultFormatFileName = Path.GetFileName(GetFirmwareFilenameDefaultFormat(dType));

                // The comparison ignores case. With device string C for ID808,
                // "c_UPGRADER_x-xxx-x-x.tar.gz.aes" returns false, while "custom.bin" goes on to
                // return true.
                if (actualFileName.Equals(defaultFormatFileName, StringComparison.OrdinalIgnoreCase))
                    return false;
            }
            catch (ArgumentException)
            {
                //E.g. Path.GetFilename(".")
                return false;
            }
            // Reached for any non-empty name that differs from the placeholder.
            return true;
        }

        /// <summary>
        /// Builds the placeholder filename for each device type from its CommsValueAttribute
        /// string. The types fall into three naming families, and any other type throws.
        /// </summary>
        public static string GetFirmwareFilenameDefaultFormat(DeviceType dType)
        {
            switch (dType)
            {
                case DeviceType.ID114:
                case DeviceType.IG114:
                case DeviceType.IG124:
                case DeviceType.IG214:
                case DeviceType.ID101:
                case DeviceType.ID100:
                    // The six types in this family share an "_UG_" pattern with an ".r0" suffix
                    // and no directory.
                    return String.Format("{0}_UG_x_xxx_x_x.r0", CommsValueAttribute.GetString(dType));
                case DeviceType.ID808:
                case DeviceType.IG330:
                    // ID808 and IG330 use the "_upgrader_" pattern with no directory prefix.
                    return String.Format("{0}_upgrader_x-xxx-x-x.tar.gz.aes", CommsValueAttribute.GetString(dType));
                case DeviceType.ID712:
                case DeviceType.SE708:
                case DeviceType.ID924:
                case DeviceType.ID704:
                    // Only this family carries the "upgraders/" prefix. Because
                    // IsAutoFirmwareDownloadEnabled strips directories, a stored name matches the
                    // placeholder whether or not it keeps that prefix.
                    return String.Format("upgraders/{0}_upgrade_x-xxx-x-x.tar.gz.aes", CommsValueAttribute.GetString(dType));
                default:
                    throw new BadLogicException("Unexpected device type in GetFirmwareFilenameDefaultFormat");
            }
        }
    }
}
