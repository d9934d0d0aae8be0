using System;
using System.Threading;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;
using Thread = System.Threading.Thread;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class MoveCharacterAlongPath : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<Reducer.MoveCharacterAlongPath>
        {
            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<Reducer.MoveCharacterAlongPath>
            {
            }
        }
    }
}
