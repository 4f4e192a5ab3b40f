using System;
using System.Runtime.Serialization;

namespace Velrarix.CMS.Business.Tests
{
    /// <summary>
    /// An object whose constructor has not run, for the two objects that the code only gets from a
    /// live server: a BusinessProcessHandler (its ConnectionHelper opens the database connection in
    /// its constructor) and a SqlTransaction (only an open connection begins one).
    /// </summary>
    internal static class Uninitialized
    {
        public static T Of<T>()
        {
#pragma warning disable SYSLIB0050
            return (T)FormatterServices.GetUninitializedObject(typeof(T));
#pragma warning restore SYSLIB0050
        }
    }
}
