/*
 * Ten volume levels whose UIDescription keys count from RingVolume1 while their CommsValue strings
 * count from 0. Each string equals the member's own number; for example, Volume5 is 4 and carries
 * "4". Inserting a member would shift those numbers away from the strings.
 */
namespace Velrarix.CMS.BusinessModel
{
    public enum HandsetVolume 
    {
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "RingVolume1")]
        [CommsValue("0")]
        Volume1,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "RingVolume2")]
        [CommsValue("1")]
        Volume2,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "RingVolume3")]
        [CommsValue("2")]
        Volume3,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "RingVolume4")]
        [CommsValue("3")]
        Volume4,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "RingVolume5")]
        [CommsValue("4")]
        Volume5,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "RingVolume6")]
        [CommsValue("5")]
        Volume6,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "RingVolume7")]
        [CommsValue("6")]
        Volume7,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "RingVolume8")]
        [CommsValue("7")]
        Volume8,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "RingVolume9")]
        [CommsValue("8")]
        Volume9,

        /// <summary>
        /// The top level is 9 in both number and CommsValue, against the key RingVolume10.
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "RingVolume10")]
        [CommsValue("9")]
        Volume10
    }
}
