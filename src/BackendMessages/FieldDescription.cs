namespace Npgsql.BackendMessages;

/// <summary>
/// Describes a field of a row that the backend sends.
/// </summary>
public class FieldDescription
{
}
