/*
 * Bundles a character id with three lists (item details, equipped items and currencies) and
 * serializes the whole view with BSATN. The nested BSATN struct reads by creating an instance and
 * calling ReadFields, writes through WriteFields, and describes the four fields as an algebraic
 * product. Each list's serializer is built from its element type's own BSATN serializer. Equality
 * compares the lists element by element in order, and the hash combines a per-list HashCode for
 * each non-null list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class CharacterInventoryView
        : IEquatable<CharacterInventoryView>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "character_id")]
        public uint CharacterId;
        /// <summary>
        /// The three list fields can be null when set through the full constructor or by direct
        /// assignment, and equality and hashing handle that case explicitly.
        /// </summary>
        [DataMember(Name = "items")]
        public List<
            Types.ItemDetailsView
        > Items;
        [DataMember(Name = "equipped")]
        public List<
            Types.EquippedItem
        > Equipped;
        [DataMember(Name = "currencies")]
        public List<
            Types.Currency
        > Currencies;

        /// <summary>
        /// Assigns the given list references directly, so the view shares those lists with the
        /// caller. Later changes through either reference show in both, and null arguments are
        /// stored as null.
        /// </summary>
        public CharacterInventoryView(
            uint CharacterId,
            List<
                Types.ItemDetailsView
            > Items,
            List<
                Types.EquippedItem
            > Equipped,
            List<
                Types.Currency
            > Currencies
        )
        {
            this.CharacterId = CharacterId;
            this.Items = Items;
            this.Equipped = Equipped;
            this.Currencies = Currencies;
        }

        /// <summary>
        /// Starts every list empty instead of null, so an instance made by BSATN.Read or by default
        /// construction has usable lists.
        /// </summary>
        public CharacterInventoryView()
        {
            this.Items = new();
            this.Equipped = new();
            this.Currencies = new();
        }

        /// <summary>
        /// Stateless serializer: all four per-field serializers are static and shared.
        /// </summary>
        public readonly struct BSATN
            : IReadWrite<CharacterInventoryView>
        {
            internal static readonly U32 CharacterIdRW = new();
            /// <summary>
            /// Each list serializer takes the element type together with that element's BSATN
            /// serializer, which is how every item in the list is encoded and decoded.
            /// </summary>
            internal static readonly List<
                Types.ItemDetailsView,
                Types.ItemDetailsView.BSATN
            > ItemsRW = new();
            internal static readonly List<
                Types.EquippedItem,
                Types.EquippedItem.BSATN
            > EquippedRW = new();
            internal static readonly List<
                Types.Currency,
                Types.Currency.BSATN
            > CurrenciesRW = new();

            /// <summary>
            /// Builds an instance with empty lists through the parameterless constructor, then lets
            /// ReadFields fill it from the reader.
            /// </summary>
            public CharacterInventoryView Read(
                BinaryReader reader
            )
            {
                CharacterInventoryView
                    result = new CharacterInventoryView();
                result.ReadFields(reader);
                return result;
            }

            /// <summary>
            /// Defers all encoding, lists included, to the value's WriteFields.
            /// </summary>
            public void Write(
                BinaryWriter writer,
                CharacterInventoryView value
            )
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Registers this class as a product of four elements named by nameof. The list
            /// elements take their types from the list serializers, which draw on the element
            /// types' BSATN serializers, so those element types are registered with the same
            /// registrar.
            /// </summary>
            public AlgebraicType.Ref GetAlgebraicType(
                ITypeRegistrar registrar
            ) => registrar
                .RegisterType<CharacterInventoryView>(
                    _ => new AlgebraicType.Product(
                        new AggregateElement[] { new(
                            nameof(CharacterId),
                            CharacterIdRW.GetAlgebraicType(
                                registrar
                            )
                        ), new(
                            nameof(Items),
                            ItemsRW.GetAlgebraicType(
                                registrar
                            )
                        ), new(
                            nameof(Equipped),
                            EquippedRW.GetAlgebraicType(
                                registrar
                            )
                        ), new(
                            nameof(Currencies),
                            CurrenciesRW.GetAlgebraicType(
                                registrar
                            )
                        ), }
                    )
                );

            /// <summary>
            /// Forwards the interface member to the public overload so both return the same
            /// registered type.
            /// </summary>
            AlgebraicType IReadWrite<
                CharacterInventoryView
            >.GetAlgebraicType(ITypeRegistrar registrar) =>
                GetAlgebraicType(registrar);
        }

        /// <summary>
        /// Hands out a fresh BSATN; since the struct has no instance state, every one is
        /// equivalent.
        /// </summary>
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
        {
            return new BSATN();
        }

        public override string ToString() =>
            $"CharacterInventoryView {{ CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, Items = {SpacetimeDB.BSATN.StringUtil.GenericToString(Items)}, Equipped = {SpacetimeDB.BSATN.StringUtil.GenericToString(Equipped)}, Currencies = {SpacetimeDB.BSATN.StringUtil.GenericToString(Currencies)} }}";
        /// <summary>
        /// Starts from the CharacterId hash and XORs in one combined HashCode per list. A null list
        /// contributes nothing, and a null element is added as 0. System.HashCode is
        /// order-sensitive and seeded per process, so these values differ between runs and should
        /// not be stored.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= CharacterId.GetHashCode();
            if (Items != null)
            {
                var itemsHash = new HashCode();
                foreach (var item in Items)
                {
                    itemsHash.Add(item == null ? 0 : item.GetHashCode());
                }
                hashCode ^= itemsHash.ToHashCode();
            }
            if (Equipped != null)
            {
                var equippedHash = new HashCode();
                foreach (var equippedItem in Equipped)
                {
                    equippedHash.Add(equippedItem == null ? 0 : equippedItem.GetHashCode());
                }
                hashCode ^= equippedHash.ToHashCode();
            }
            if (Currencies != null)
            {
                var currenciesHash = new HashCode();
                foreach (var currency in Currencies)
                {
                    currenciesHash.Add(currency == null ? 0 : currency.GetHashCode());
                }
                hashCode ^= currenciesHash.ToHashCode();
            }
            return hashCode;
        }

        /// <summary>
        /// Two views are equal when the ids match and each pair of lists is either both null, or
        /// the same length with equal elements at every index.
        /// </summary>
        public bool Equals(CharacterInventoryView that)
        {
            if (((object)that) == null)
            {
                return false;
            }

            var
                CharacterId_equals = CharacterId.Equals(that.CharacterId);
            var Items_equals = true;
            // If either list is null, the reference comparison is true only when both are null. So
            // a null list and an empty list are not equal.
            if (Items == null || that.Items == null)
            {
                Items_equals = (object)Items == (object)that.Items;
            }
            else if (Items.Count != that.Items.Count)
            {
                Items_equals = false;
            }
            else
            {
                // Compares element by element at the same index, so order matters: [a, b] and [b,
                // a] are unequal. A null element matches only another null, and the loop stops at
                // the first mismatch.
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i] == null ? that.Items[i] != null : !Items[i].Equals(that.Items[i]))
                    {
                        Items_equals = false;
                        break;
                    }
                }
            }
            // Same null, length and element-wise rules as Items, applied to the equipped list.
            var Equipped_equals = true;
            if (Equipped == null || that.Equipped == null)
            {
                Equipped_equals = (object)Equipped == (object)that.Equipped;
            }
            else if (Equipped.Count != that.Equipped.Count)
            {
                Equipped_equals = false;
            }
            else
            {
                for (int i = 0; i < Equipped.Count; i++)
                {
                    if (Equipped[i] == null ? that.Equipped[i] != null : !Equipped[i].Equals(that.Equipped[i]))
                    {
                        Equipped_equals = false;
                        break;
                    }
                }
            }
            // Same rules again for the currencies list.
            var Currencies_equals = true;
            if (Currencies == null || that.Currencies == null)
            {
                Currencies_equals = (object)Currencies == (object)that.Currencies;
            }
            else if (Currencies.Count != that.Currencies.Count)
            {
                Currencies_equals = false;
            }
            else
            {
                for (int i = 0; i < Currencies.Count; i++)
                {
                    if (Currencies[i] == null ? that.Currencies[i] != null : !Currencies[i].Equals(that.Currencies[i]))
                    {
                        Currencies_equals = false;
                        break;
                    }
                }
            }
            return
                CharacterId_equals &&
                Items_equals &&
                Equipped_equals &&
                Currencies_equals;
        }

        /// <summary>
        /// Returns false for null or a non-CharacterInventoryView argument, otherwise runs the
        /// list-aware typed Equals.
        /// </summary>
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }

            var that_ = that as CharacterInventoryView;
            if (((object)that_) == null)
            {
                return false;
            }

            return Equals(that_);
        }

        /// <summary>
        /// With a null operand, the result is true only when both are null. The casts to object
        /// stop these checks from re-entering the operator.
        /// </summary>
        public static bool operator ==(
            CharacterInventoryView
            this_,
            CharacterInventoryView that
        )
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }

            return this_.Equals(that);
        }

        /// <summary>
        /// The negation of ==, with the same null handling.
        /// </summary>
        public static bool operator !=(
            CharacterInventoryView
            this_,
            CharacterInventoryView that
        )
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }

            return !this_.Equals(that);
        }
    }
}
