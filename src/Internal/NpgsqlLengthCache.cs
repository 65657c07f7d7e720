using System.Collections.Generic;

namespace Npgsql.Internal;

/// <summary>
/// Stores the lengths measured before a write, for the write step to take back in the same order.
/// </summary>
public class NpgsqlLengthCache
{
    readonly List<int> _lengths = new();
    int _position;

    public int Set(int length)
    {
        _lengths.Add(length);
        return length;
    }

    public int Get() => _lengths[_position++];
}
