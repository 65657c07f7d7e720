namespace Npgsql;

/// <summary>
/// A parameter whose value a handler measures and writes.
/// </summary>
public class NpgsqlParameter
{
}
