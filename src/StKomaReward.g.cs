using System;
using System.Runtime.Serialization;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
	[SpacetimeDB.Type]
	[DataContract]
	public sealed partial class StKomaReward : IEquatable<StKomaReward>
	{
		[DataMember(Name = "amount")]
		public ulong Amount;

		public StKomaReward(
			ulong Amount
		)
		{
			this.Amount = Amount;
		}

		public StKomaReward()
		{
		}
	}
}
