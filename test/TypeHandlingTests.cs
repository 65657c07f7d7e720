/*
 * Checks that a write step reads back, in measuring order, the lengths that a measuring step
 * stored in a shared NpgsqlLengthCache; measuring must run first so the cache has values to give.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Npgsql;
using Npgsql.Internal;
using Npgsql.Internal.TypeHandling;
using Xunit;

public class TypeHandlingTests
{
    class TextArrayHandler : NpgsqlTypeHandler
    {
    }

    [Fact]
    public async Task Write_takes_back_the_lengths_in_the_order_measured()
    {
        // Stores each part's length in the cache and sums them: "ab", "cde" and "f" store 2, 3 and
        // 1 and return 6.
        ValidateAndGetLengthDelegate<string[]> validateAndGetLength = (handler, value, ref lengthCache, parameter) =>
        {
            var total = 0;
            foreach (var part in value)
                total += lengthCache.Set(part.Length);
            return total;
        };
        var written = new List<int>();
        WriteAsyncDelegate<string[]> write = async (handler, value, buffer, lengthCache, parameter, async, cancellationToken) =>
        {
            if (async)
                await Task.Yield();
            // Each Get call moves the cache position on by one, so each part takes back its own
            // length.
            foreach (var part in value)
                written.Add(lengthCache.Get());
        };
        var handler = new TextArrayHandler();
        var value = new[] { "ab", "cde", "f" };
        var lengthCache = new NpgsqlLengthCache();

        Assert.Equal(6, validateAndGetLength(handler, value, ref lengthCache, new NpgsqlParameter()));
        await write(handler, value, new NpgsqlWriteBuffer(), lengthCache, null, true);

        Assert.Equal(new[] { 2, 3, 1 }, written);
    }
}
