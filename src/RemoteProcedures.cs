/*
 * Declares a sealed class with no members of its own, which passes a DbConnection to its base
 * class RemoteBase.
 */
namespace SpacetimeDB.Types
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.Serialization;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::SpacetimeDB;
    using global::SpacetimeDB.BSATN;
    using global::SpacetimeDB.ClientApi;
    
    public sealed class RemoteProcedures : RemoteBase
    {
        /// <summary>
        /// Internal, so only code in the same assembly can create instances.
        /// </summary>
        internal RemoteProcedures(DbConnection conn) : base(conn) { }
    }
}
