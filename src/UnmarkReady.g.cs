namespace SpacetimeDB.Types
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    using global::System.Runtime.Serialization;
    using global::SpacetimeDB.BSATN;
    using global::SpacetimeDB.ClientApi;
    
    public abstract partial class Reducer
    {
        [DataContract]
        public sealed class UnmarkReady : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<UnmarkReady>
        {
            string IReducerArgs.ReducerName => "unmark_ready";
            public void ReadFields(BinaryReader reader)
            {
            }

            public void WriteFields(BinaryWriter writer)
            {
            }

            object IStructuralReadWrite.GetSerializer() => new BSATN();
            public readonly struct BSATN : IReadWrite<UnmarkReady>
            {
                public UnmarkReady Read(BinaryReader reader)
                {
                    var result = new UnmarkReady();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(BinaryWriter writer, UnmarkReady value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<UnmarkReady>(_ => new AlgebraicType.Product(new AggregateElement[]
                {
                }));

                AlgebraicType IReadWrite<UnmarkReady>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }

            public override string ToString() => $"UnmarkReady {{  }}";

            public override int GetHashCode()
            {
                return 0;
            }

            public bool Equals(UnmarkReady that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                return true;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as UnmarkReady;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(UnmarkReady this_, UnmarkReady that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(UnmarkReady this_, UnmarkReady that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
        }
    }
}
