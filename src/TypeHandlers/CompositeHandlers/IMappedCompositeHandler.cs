/*
 * Lets callers ask a composite handler which .NET Type it is mapped to.
 */
using System;

namespace Npgsql.TypeHandlers.CompositeHandlers
{
    interface IMappedCompositeHandler
    {
        Type CompositeType { get; }
    }
}
