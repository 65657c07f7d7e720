/*
 * Lets callers ask an enum handler which .NET Type it is mapped to.
 */
using System;

namespace Npgsql.TypeHandlers
{
    interface IMappedEnumHandler
    {
        Type EnumType { get; }
    }
}
