namespace Npgsql;

/// <summary>
/// Turns the name of a program member into its database name.
/// </summary>
public interface INpgsqlNameTranslator
{
    string TranslateMemberName(string clrName);
}
