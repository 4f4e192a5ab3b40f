/*
 * Wraps one CommsRequestRow of a typed dataset and exposes its columns as properties, turning
 * column nulls into C# nulls on read and C# nulls back into column nulls on write. Each getter for
 * a nullable column calls the row's Is...Null method first, because reading a null column straight
 * from a typed row throws. DeviceId and CloudBaseServerId throw BadLogicException when their
 * column is null, so callers check IsRequestForDevice or IsRequestForServer first. Changes only go
 * into the row; saving it is up to whoever owns the dataset.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    public class CommsRequest
    {
        private CommsRequestDataSet.CommsRequestRow _RowData;
        public CommsRequest(CommsRequestDataSet.CommsRequestRow rowData)
        {
            _RowData = rowData;
        }

        /// <summary>
        /// True when DeviceID holds a value; it is computed apart from IsRequestForServer, so
        /// nothing here stops both, or neither, from being true.
        /// </summary>
        public bool IsRequestForDevice 
        {
            get 
            {
                return (!_RowData.IsDeviceIDNull());   
            }
        }

        public bool IsRequestForServer
        {
            get 
            {
                return (!_RowData.IsCloudBaseServerIDNull());
            }
        }

        public int DeviceId
        {
            get
            {
                // Reports a null DeviceID as BadLogicException instead of the typed row's own
                // null-column error.
                if (!IsRequestForDevice)
                {
                    throw new BadLogicException("Cannot get DeviceId: CommsRequest not for a device.");
                }
                return _RowData.DeviceID;
            }
        }

        public int CloudBaseServerId
        {
            get
            {
                if (!IsRequestForServer)
                {
                    throw new BadLogicException("Cannot get CloudBaseServerId: CommsRequest not for a server.");
                }
                return _RowData.CloudBaseServerID;
            }
        }

        public int Id
        {
            get
            {
                return _RowData.ID;
            }
        }

        public Nullable<DateTime> RequestTime
        {
            get
            {
                if (_RowData.IsRequestTimeNull())
                {
                    return null;
                }
                return _RowData.RequestTime;
            }
        }

        public byte[] Request
        {
            get
            {
                if (_RowData.IsRequestNull())
                {
                    return null;
                }
                return _RowData.Request;
            }

            // Only code in this assembly can set this; null clears the column rather than storing
            // an empty array.
            internal set
            {
                if (value == null)
                {
                    _RowData.SetRequestNull();
                    return;
                }

                _RowData.Request = value;
            }
        }

        public byte[] Response
        {
            get
            {
                if (_RowData.IsResponseNull())
                {
                    return null;
                }
                return _RowData.Response;
            }

            // Unlike Request this setter is public, and it writes without comparing, so assigning
            // the current array still writes the column.
            set
            {
                if (value == null)
                {
                    _RowData.SetResponseNull();
                    return;
                }

                _RowData.Response = value;
            }
        }

        public Nullable<DateTime> ResponseTime
        {
            get
            {
                if (_RowData.IsResponseTimeNull())
                {
                    return null;
                }
                return _RowData.ResponseTime;
            }
        }

        public CommsRequestStatus Status
        {
            get
            {
                // The column holds an int that is cast straight to CommsRequestStatus; an int with
                // no matching member still casts without error.
                return (CommsRequestStatus)_RowData.Status;
            }

            set
            {
                // Writes only when the value differs, so assigning the current status leaves the
                // row untouched.
                if (this.Status != value)
                {
                    _RowData.Status = (int) value;
                }
            }
        }

        public Nullable<int> CMSServerID
        {
            get
            {
                if (_RowData.IsCMSServerIDNull())
                {
                    return null;
                }
                return _RowData.CMSServerID;
            }
        }

        public string CMSServerHostname
        {
            get
            {
                if (_RowData.IsCMSServerHostnameNull())
                {
                    return null;
                }
                return _RowData.CMSServerHostname;
            }
            set
            {
                // The getter gives null for a null column, so assigning null to a null hostname
                // does nothing, and any real change either clears the column or stores the new
                // string.
                if (value != this.CMSServerHostname)
                {
                    if (value == null)
                    {
                        _RowData.SetCMSServerHostnameNull();
                    }
                    else
                    {
                        _RowData.CMSServerHostname = value;
                    }
                }
            }
        }

        public Nullable<int> QueuedCMSServerID
        {
            get
            {
                if (_RowData.IsQueuedCMSServerIDNull())
                {
                    return null;
                }

                return _RowData.QueuedCMSServerID;
            }

            set
            {
                // Lifted comparison on int?: null against 5 counts as different, so going from 5
                // to null reaches SetQueuedCMSServerIDNull, while null to null does nothing.
                if (value != this.QueuedCMSServerID)
                {
                    if (value == null)
                    {
                        _RowData.SetQueuedCMSServerIDNull();
                    }
                    else
                    {
                        _RowData.QueuedCMSServerID = value.Value;
                    }
                }
            }
        }
    }
}
