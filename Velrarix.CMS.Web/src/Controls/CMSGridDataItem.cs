/*
 * Pairs one data key name with its value for a single grid row; CMSGrid builds one for each key
 * name and passes them to CMSGridRowData. It is Serializable so that it can be kept in view state.
 */
using Velrarix.CMS.Common.Exceptions;
using System;

namespace Velrarix.CMS.Web.Controls
{
    [Serializable]
    public class CMSGridDataItem
    {
        private string _dataKeyName;
        private object _dataKeyValue;

        public string DataKeyName
        {
            get { return _dataKeyName; }
        }

        public object DataKeyValue
        {
            get { return _dataKeyValue; }
        }

        public CMSGridDataItem(string dataKeyName, object dataKeyValue)
        {
            _dataKeyName = dataKeyName;
            _dataKeyValue = dataKeyValue;
        }
    }
}
