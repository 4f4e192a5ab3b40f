#if NETSTANDARD2_0
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;

namespace Velrarix.CMS.DataAccess
{
    /// <summary>
    /// EF Core 3.1 has no Database.SqlQuery&lt;T&gt;, so on .NET Standard this gives the same call
    /// over the context's own connection and transaction. Each interpolated value is sent as a
    /// parameter (@p0, @p1 ...), never spliced into the command text. On .NET 10 EF Core's own
    /// method is used and this file is not compiled.
    /// </summary>
    internal static class SqlQueryExtensions
    {
        public static SqlQueryResult<T> SqlQuery<T>(this DatabaseFacade database, FormattableString sql)
        {
            return new SqlQueryResult<T>(database, sql);
        }
    }

    /// <summary>
    /// The rows of one raw query. A scalar type reads the first column; any other type is filled
    /// property by property from the columns of the same name ([Column] names respected,
    /// [NotMapped] properties skipped).
    /// </summary>
    internal sealed class SqlQueryResult<T>
    {
        private readonly DatabaseFacade _database;
        private readonly FormattableString _sql;

        public SqlQueryResult(DatabaseFacade database, FormattableString sql)
        {
            _database = database;
            _sql = sql;
        }

        public async Task<List<T>> ToListAsync(CancellationToken cancellationToken = default)
        {
            return await ReadAsync(int.MaxValue, cancellationToken);
        }

        public async Task<T> FirstOrDefaultAsync(CancellationToken cancellationToken = default)
        {
            return (await ReadAsync(1, cancellationToken)).FirstOrDefault();
        }

        private async Task<List<T>> ReadAsync(int maxRows, CancellationToken cancellationToken)
        {
            var results = new List<T>();
            var connection = _database.GetDbConnection();
            var openedHere = connection.State != System.Data.ConnectionState.Open;
            if (openedHere)
            {
                await _database.OpenConnectionAsync(cancellationToken);
            }

            try
            {
                using (var command = connection.CreateCommand())
                {
                    command.Transaction = _database.CurrentTransaction?.GetDbTransaction();
                    var parameterNames = new object[_sql.ArgumentCount];
                    for (var i = 0; i < _sql.ArgumentCount; i++)
                    {
                        var parameter = command.CreateParameter();
                        parameter.ParameterName = "@p" + i;
                        parameter.Value = _sql.GetArgument(i) ?? DBNull.Value;
                        command.Parameters.Add(parameter);
                        parameterNames[i] = parameter.ParameterName;
                    }
                    command.CommandText = string.Format(_sql.Format, parameterNames);

                    using (var reader = await command.ExecuteReaderAsync(cancellationToken))
                    {
                        while (results.Count < maxRows && await reader.ReadAsync(cancellationToken))
                        {
                            results.Add(ReadRow(reader));
                        }
                    }
                }
            }
            finally
            {
                if (openedHere)
                {
                    _database.CloseConnection();
                }
            }

            return results;
        }

        private static T ReadRow(DbDataReader reader)
        {
            var type = typeof(T);
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (underlying.IsPrimitive || underlying.IsEnum || underlying == typeof(string) || underlying == typeof(decimal)
                || underlying == typeof(DateTime) || underlying == typeof(DateTimeOffset) || underlying == typeof(Guid)
                || underlying == typeof(byte[]))
            {
                return (T)ConvertValue(reader.GetValue(0), type);
            }

            var row = Activator.CreateInstance<T>();
            var columns = Enumerable.Range(0, reader.FieldCount)
                .ToDictionary(reader.GetName, i => i, StringComparer.OrdinalIgnoreCase);
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanWrite || property.GetCustomAttribute<NotMappedAttribute>() != null)
                {
                    continue;
                }

                var columnName = property.GetCustomAttribute<ColumnAttribute>()?.Name ?? property.Name;
                if (columns.TryGetValue(columnName, out var ordinal))
                {
                    property.SetValue(row, ConvertValue(reader.GetValue(ordinal), property.PropertyType));
                }
            }

            return row;
        }

        private static object ConvertValue(object value, Type targetType)
        {
            var underlying = Nullable.GetUnderlyingType(targetType) ?? targetType;
            if (value == null || value is DBNull)
            {
                return underlying == targetType && targetType.IsValueType ? Activator.CreateInstance(targetType) : null;
            }

            if (underlying.IsEnum)
            {
                return Enum.ToObject(underlying, value);
            }

            return underlying.IsInstanceOfType(value) ? value : Convert.ChangeType(value, underlying);
        }
    }
}
#endif
