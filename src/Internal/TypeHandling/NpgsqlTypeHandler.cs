/*
 * Declares an empty abstract base for type handlers, plus four internal generic delegates that
 * each take such a handler first and describe measuring, writing and reading a value of type T
 * against Npgsql buffers.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Npgsql.BackendMessages;

namespace Npgsql.Internal.TypeHandling;

/// <summary>
/// The base class of type handlers.
/// </summary>
public abstract class NpgsqlTypeHandler
{
}

#region Generic value and io delegates for the optimized conversion path

/// <summary>
/// Returns an int length for the value; the length cache is passed by ref, and AllowNull admits
/// null even for non-nullable T.
/// </summary>
internal delegate int ValidateAndGetLengthDelegate<T>(
    NpgsqlTypeHandler handler,
    [AllowNull] T value,
    ref NpgsqlLengthCache lengthCache,
    NpgsqlParameter parameter);

internal delegate Task WriteAsyncDelegate<T>(
    NpgsqlTypeHandler handler,
    [AllowNull] T value,
    NpgsqlWriteBuffer buffer,
    NpgsqlLengthCache lengthCache,
    NpgsqlParameter? parameter,
    bool async,
    CancellationToken cancellationToken = default);

/// <summary>
/// Returns a ValueTask, unlike ReadDelegate, and takes an async flag.
/// </summary>
internal delegate ValueTask<T> ReadAsyncDelegate<T>(
        NpgsqlTypeHandler handler,
        NpgsqlReadBuffer buffer,
        int columnLen,
        bool async,
        FieldDescription? fieldDescription = null);

/// <summary>
/// The synchronous counterpart of ReadAsyncDelegate, returning T directly.
/// </summary>
internal delegate T ReadDelegate<T>(
    NpgsqlTypeHandler handler,
    NpgsqlReadBuffer buffer,
    int columnLength,
    FieldDescription? fieldDescription = null);

#endregion Generic value and io delegates for the optimized conversion path
