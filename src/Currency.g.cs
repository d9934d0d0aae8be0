#nullable enable

using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CurrencyCols
    {
        public SpacetimeDB.Col<Currency, uint> Id { get; }

        public SpacetimeDB.Col<Currency, uint> CharacterId { get; }

        public SpacetimeDB.Col<Currency, CurrencyType> CurrencyType { get; }

        public SpacetimeDB.Col<Currency, ulong> Amount { get; }

        public CurrencyCols(string tableName)
        {
            Id = new SpacetimeDB.Col<Currency, uint>(tableName, "id");
            CharacterId = new SpacetimeDB.Col<Currency, uint>(tableName, "character_id");
            CurrencyType = new SpacetimeDB.Col<Currency, CurrencyType>(tableName, "currency_type");
            Amount = new SpacetimeDB.Col<Currency, ulong>(tableName, "amount");
        }
    }

    public sealed class CurrencyIxCols
    {
        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<Currency, uint> Id { get; }

        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<Currency, uint> CharacterId { get; }

        public CurrencyIxCols(string tableName)
        {
            Id = new SpacetimeDB.IxCol<Currency, uint>(tableName, "id");
            CharacterId = new SpacetimeDB.IxCol<Currency, uint>(tableName, "character_id");
        }
    }
}
