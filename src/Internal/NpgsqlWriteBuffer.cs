namespace Npgsql.Internal;

/// <summary>
/// The buffer that handlers write values to.
/// </summary>
public class NpgsqlWriteBuffer
{
}
