/*
 * Public contract exposing the name translator a mapped composite handler factory holds.
 */
namespace Npgsql.TypeHandlers.CompositeHandlers
{
    public interface IMappedCompositeTypeHandlerFactory
    {
        INpgsqlNameTranslator NameTranslator { get; }
    }
}
