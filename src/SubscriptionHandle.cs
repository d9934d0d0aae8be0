/*
 * Binds the generic subscription handle base to this module's SubscriptionEventContext and
 * ErrorContext types and adds no behaviour of its own.
 */
using System;
using SpacetimeDB;
using SpacetimeDB.ClientSDK;
using SpacetimeDB.BSATN;
using SpacetimeDB.Internal;
using Thread = System.Threading.Thread;
using ThreadStart = System.Threading.ThreadStart;

#nullable enable

namespace SpacetimeDB.Types
{
    public sealed class SubscriptionHandle : SubscriptionHandleBase<SubscriptionEventContext, ErrorContext>
    {
        /// <summary>
        /// onError may be null; all four arguments go unchanged to the base constructor.
        /// </summary>
        public SubscriptionHandle(IDbConnection conn, Action<SubscriptionEventContext> onApplied, Action<ErrorContext, Exception>? onError, string[] querySqls) : base(conn, onApplied, onError, querySqls) {}
    }
}
