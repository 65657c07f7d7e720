namespace Npgsql.Internal;

/// <summary>
/// The buffer that handlers read values from.
/// </summary>
public class NpgsqlReadBuffer
{
}
