/*
 * Names the kinds of operation a request performs: list, load, create, update, delete and assign.
 * Each member carries a UIDescription attribute naming a resource set and a key for its display
 * text.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.ApiLibrary.ExceptionHandling;

public enum ProcessType
{
    /// <summary>
    /// Every member uses this same resource set and differs only in its key.
    /// </summary>
    [UIDescription("Velrarix.CMS.ApiLibrary.Localisation.Resource", "ProcessList")]
    List,
    [UIDescription("Velrarix.CMS.ApiLibrary.Localisation.Resource", "ProcessLoad")]
    Load,
    [UIDescription("Velrarix.CMS.ApiLibrary.Localisation.Resource", "ProcessCreate")]
    Create,
    [UIDescription("Velrarix.CMS.ApiLibrary.Localisation.Resource", "ProcessUpdate")]
    Update,
    [UIDescription("Velrarix.CMS.ApiLibrary.Localisation.Resource", "ProcessDelete")]
    Delete,
    [UIDescription("Velrarix.CMS.ApiLibrary.Localisation.Resource", "ProcessAssign")]
    Assign
}
