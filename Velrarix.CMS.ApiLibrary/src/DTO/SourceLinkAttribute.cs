namespace Velrarix.CMS.ApiLibrary.DTO;

/// <summary>
/// Names the business object (for example "Site") a DTO, parameter set or converter stands for.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
public class SourceLinkAttribute : Attribute
{
    public SourceLinkAttribute(string url)
    {
        Url = url;
    }

    public string Url { get; }
}
