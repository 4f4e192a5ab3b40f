/*
 * Defines two reset states, and Disabled is zero, so a value left at its default means Disabled.
 */
namespace Velrarix.CMS.RequestBuilding
{
    public enum eMixerGroupResetType
    {
        Disabled = 0,
        Reset = 1
    };
}
