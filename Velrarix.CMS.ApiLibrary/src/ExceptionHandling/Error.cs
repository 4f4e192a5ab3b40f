namespace Velrarix.CMS.ApiLibrary.ExceptionHandling;

/// <summary>
/// An error a library member returns instead of throwing: a code clients compare against (for
/// example "Site.NotFound"), a localised description and the category that decides the HTTP status.
/// Built through the static factories, one per <see cref="ErrorType"/>.
/// </summary>
public class Error
{
    private Error(string code, string description, ErrorType type)
    {
        Code = code;
        Description = description;
        Type = type;
    }

    public string Code { get; }

    public string Description { get; }

    public ErrorType Type { get; }

    public static Error Failure(string code, string description) => new(code, description, ErrorType.Failure);

    public static Error Unexpected(string code, string description) => new(code, description, ErrorType.Unexpected);

    public static Error Validation(string code, string description) => new(code, description, ErrorType.Validation);

    public static Error Conflict(string code, string description) => new(code, description, ErrorType.Conflict);

    public static Error NotFound(string code, string description) => new(code, description, ErrorType.NotFound);

    public override string ToString() => $"{Code}: {Description}";
}
