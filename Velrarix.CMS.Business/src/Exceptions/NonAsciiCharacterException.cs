/*
 * Concrete CharacterEncodingException with no members, so it carries no custom message.
 */
namespace Velrarix.CMS.Exceptions
{
    public class NonAsciiCharacterException : CharacterEncodingException
    {
    }
}
