/*
 * Abstract base whose private constructor lets only nested types derive from it.
 */
#nullable enable

using System.Runtime.CompilerServices;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public abstract class Procedure
    {
        private Procedure() { }
    }
}
