/*
 * Defines a base exception for data-access failures that wraps an underlying exception, plus
 * subclasses that add no state and differ only by type, so callers can catch one specific failure.
 * The base class reads the SQL Server error number and the message text from the wrapped
 * exception, for code that must classify a failure after catching it.
 */
using System;
using System.Data.SqlClient;

namespace Velrarix.CMS.DataAccess.Exceptions;

public class DataAccessException : Exception
{
    /// <summary>
    /// Looks only at the direct inner exception and accepts a SqlException from either
    /// System.Data.SqlClient or Microsoft.Data.SqlClient. A result of 0 means there is no inner
    /// exception or it is of another type, so callers cannot tell those cases apart.
    /// </summary>
    public int SqlErrorNumber
    {
        get
        {
            if (InnerException is null)
            {
                return 0;
            }

            if (InnerException is SqlException e1)
            {
                return e1.Number;
            }
            if (InnerException is Microsoft.Data.SqlClient.SqlException e2)
            {
                return e2.Number;
            }
            return 0;
        }
    }

    /// <summary>
    /// Function to determine if this exception, or its inner exception, has a message containing 'msg'.
    /// </summary>
    /// <param name="msg"></param>
    /// <returns>true if either this exceptions or its inner exception's messages contain msg</returns>
    public bool ContainsMessage(string msg)
    {
        // The inner message is checked first and only one level deep. string.Contains is ordinal
        // and case-sensitive, and a null msg throws ArgumentNullException.
        if (InnerException?.Message.Contains(msg) == true)
        {
            return true;
        }
        return Message.Contains(msg);
    }

    /// <summary>
    /// Protected, so only derived types can create an instance without a message.
    /// </summary>
    protected DataAccessException() { }
    public DataAccessException(string msg) : base(msg) { }
    public DataAccessException(string msg, Exception innerException) : base(msg, innerException) { }
}

public class InvalidLogOnIdException : DataAccessException
{
    public InvalidLogOnIdException(string msg, Exception innerException) : base(msg, innerException) { }
}

public class InvalidLogonNameException : DataAccessException
{
    public InvalidLogonNameException(string msg, Exception innerException) : base(msg, innerException) { }
}

public class NonUniqueFileServerTypeException : DataAccessException
{
    public NonUniqueFileServerTypeException(string msg, Exception innerException) : base(msg, innerException) { }
}

public class NonUniqueHostnameException : DataAccessException
{
    public NonUniqueHostnameException(string msg, Exception innerException) : base(msg, innerException) { }
}

public class NonUniqueMACAddressException : DataAccessException
{
    public NonUniqueMACAddressException(string msg, Exception innerException) : base(msg, innerException) { }
}

public class NonUniqueMulticastPortException : DataAccessException
{
    public NonUniqueMulticastPortException(string msg, Exception innerException) : base(msg, innerException) { }
}

public class IcsConflictingSipTrunksAddressesException : DataAccessException
{
    public IcsConflictingSipTrunksAddressesException(string msg, Exception innerException) : base(msg, innerException) { }
}

/// <summary>
/// Abstract, so a speed-dial failure can only be raised through a derived type.
/// </summary>
public abstract class SpeedDialException : DataAccessException
{
    public SpeedDialException(string msg, Exception innerException) : base(msg, innerException) { }
}

public class SubVSOnLanChannelException : DataAccessException
{
    public SubVSOnLanChannelException(string msg, Exception innerException) : base(msg, innerException) { }
}

public class UserDataAccessException : DataAccessException
{
    public UserDataAccessException(string msg, Exception innerException) : base(msg, innerException) { }
}

public class VoiceServicePrecedenceException : DataAccessException
{
    public VoiceServicePrecedenceException(string message, Exception innerException) : base(message, innerException) { }
}
