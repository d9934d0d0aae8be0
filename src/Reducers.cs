#nullable enable

using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;
