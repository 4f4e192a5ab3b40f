namespace Velrarix.CMS.ApiLibrary.Helpers;

/// <summary>
/// One page of a list: the items of the page, where it starts (Offset), the page size asked for
/// (Length) and the number of items in the whole list (TotalItems).
/// </summary>
public class PaginatedList<T>
{
    public int TotalItems { get; set; }

    public int Offset { get; set; }

    public int Length { get; set; }

    public IEnumerable<T> Items { get; set; }
}
