/*
 * Lists the jitter buffer sizes a device policy can pick: automatic, then 10 ms steps up to 180
 * ms, then coarser steps up to 500 ms. Each member pairs a CommsValue string with a resource key
 * naming its size in milliseconds. The CommsValue is that millisecond figure divided by ten, or
 * AUTO. Only AUTO has an explicit number and every later member takes the next integer, so a
 * member's integer and its CommsValue agree only up to Size180ms.
 */
namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum eJitterBufferSize
    {
        /// <summary>
        /// AUTO is pinned to 0, which makes it the default value of the type. It is the only member
        /// whose CommsValue is not a number.
        /// </summary>
        [CommsValue("AUTO")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSizeAuto")]
        AUTO = 0,

        /// <summary>
        /// Size10ms takes 1 implicitly. Each member through Size180ms then counts up by one and
        /// matches its CommsValue; for example, Size90ms is 9 and carries "9".
        /// </summary>
        [CommsValue("1")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize10ms")]
        Size10ms,

        [CommsValue("2")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize20ms")]
        Size20ms,
        
        [CommsValue("3")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize30ms")]
        Size30ms,

        [CommsValue("4")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize40ms")]
        Size40ms,
        
        [CommsValue("5")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize50ms")]
        Size50ms,
        
        [CommsValue("6")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize60ms")]
        Size60ms,
        
        [CommsValue("7")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize70ms")]
        Size70ms,
        
        [CommsValue("8")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize80ms")]
        Size80ms,
        /// <summary>
        /// The blank line between the two attributes has no effect, and both still apply to
        /// Size90ms.
        /// </summary>
        [CommsValue("9")]

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize90ms")]
        Size90ms,

        [CommsValue("10")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize100ms")]
        Size100ms,
        
        [CommsValue("11")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize110ms")]
        Size110ms,
        
        [CommsValue("12")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize120ms")]
        Size120ms,
        
        [CommsValue("13")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize130ms")]
        Size130ms,
        
        [CommsValue("14")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize140ms")]
        Size140ms,
        
        [CommsValue("15")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize150ms")]
        Size150ms,
        
        [CommsValue("16")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize160ms")]
        Size160ms,
        
        [CommsValue("17")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize170ms")]
        Size170ms,
        
        [CommsValue("18")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize180ms")]
        Size180ms,
        
        /// <summary>
        /// From here the steps widen to 50 ms and the integers stop matching the CommsValue.
        /// Size180ms is 18, so Size200ms is 19 yet carries "20", and Size250ms is 20 yet carries
        /// "25".
        /// </summary>
        [CommsValue("20")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize200ms")]
        Size200ms,
        
        [CommsValue("25")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize250ms")]
        Size250ms,
        
        [CommsValue("30")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize300ms")]
        Size300ms,
        
        [CommsValue("35")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize350ms")]
        Size350ms,

        [CommsValue("40")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize400ms")]
        Size400ms,
        
        [CommsValue("45")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize450ms")]
        Size450ms,

        /// <summary>
        /// The last member is 25 while its CommsValue is "50". Parsing the CommsValue and casting
        /// the integer therefore give different numbers.
        /// </summary>
        [CommsValue("50")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "JitterBufferSize500ms")]
        Size500ms,
     }
}
