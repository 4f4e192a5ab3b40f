/*
 * Two UI modes, each with a resource key and a CommsValue string; with no explicit numbers General
 * is 0, and so the default, and Broker is 1.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Xml.Serialization;
using Velrarix.CMS.Common;


namespace Velrarix.CMS.BusinessModel
{
    public enum UIModeOptions
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "UIModeOptions_General")]
        [CommsValue("GENERAL")]
        General,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "UIModeOptions_Broker")]
        [CommsValue("BROKER")]
        Broker
    }
}
