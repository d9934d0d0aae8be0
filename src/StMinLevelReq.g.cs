using System;
using System.Runtime.Serialization;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
	[SpacetimeDB.Type]
	[DataContract]
	public sealed partial class StMinLevelReq : IEquatable<StMinLevelReq>
	{
		[DataMember(Name = "level")]
		public uint Level;

		public StMinLevelReq(
			uint Level
		)
		{
			this.Level = Level;
		}

		public StMinLevelReq()
		{
		}
	}
}
