/*
 * Abstract VelrarixException base that declares no constructor, so subclasses rely on
 * VelrarixException's parameterless one.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public abstract class CharacterEncodingException : VelrarixException
    {
    }
}
