// A stand-in for HtmlIframe of .NET Framework 4.5's System.Web, which Mono's System.Web lacks.
namespace System.Web.UI.HtmlControls
{
    /// <summary>
    /// A stand-in for .NET's HtmlIframe (System.Web 4.5), which Mono's System.Web lacks: the server-side
    /// &lt;iframe&gt; of the main page's help pane (Default.aspx's hlpContent), whose src the page sets.
    /// </summary>
    public class HtmlIframe : HtmlContainerControl
    {
        public HtmlIframe()
            : base("iframe")
        {
        }
    }
}
