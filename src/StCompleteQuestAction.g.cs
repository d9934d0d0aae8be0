#nullable enable
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Net.Http;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class StCompleteQuestAction : IEquatable<StCompleteQuestAction>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "quest_id")]
        public uint QuestId;
        
        public StCompleteQuestAction(
            uint QuestId
        )
        {
            this.QuestId = QuestId;
        }
        
        public StCompleteQuestAction()
        {
        }
        
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
        
        public override string ToString() =>
        $"StCompleteQuestAction {{ QuestId = {SpacetimeDB.BSATN.StringUtil.GenericToString(QuestId)} }}";
        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<StCompleteQuestAction>
        {
            internal static readonly SpacetimeDB.BSATN.U32 QuestIdRW = new();
            
            public StCompleteQuestAction Read(BinaryReader reader)
            {
                var value = new StCompleteQuestAction();
                value.ReadFields(reader);
                return value;
            }
            
            public void Write(BinaryWriter writer, StCompleteQuestAction value)
            {
                value.WriteFields(writer);
            }
            
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<StCompleteQuestAction>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(QuestId), QuestIdRW.GetAlgebraicType(registrar))
            }));
            
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<StCompleteQuestAction>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
        
        public override int GetHashCode()
        {
            return QuestId.GetHashCode();
        }
        
        public bool Equals(StCompleteQuestAction? that)
        {
            if (((object?)that) == null)
            {
                return false;
            }
            return QuestId.Equals(that.QuestId);
        }
        
        public override bool Equals(object? that)
        {
            if (that is null)
            {
                return false;
            }
            var that_ = that as StCompleteQuestAction;
            if (((object?)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }
        
        public static bool operator ==(StCompleteQuestAction? this_, StCompleteQuestAction? that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        
        public static bool operator !=(StCompleteQuestAction? this_, StCompleteQuestAction? that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
