/*
 * Two Protocol Buffers enums, item rarity and spell school. Each value carries its schema name
 * through OriginalName, so Google.Protobuf reflection can map between that name and the C# member.
 */
namespace Prisatra.Proto;

public enum Rarity
{
    /// <summary>
    /// Zero is the proto3 default, so a message that never sets its rarity reads back as Unknown.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalName("RARITY_UNKNOWN")] Unknown = 0,
    [global::Google.Protobuf.Reflection.OriginalName("RARITY_COMMON")] Common = 1,
    [global::Google.Protobuf.Reflection.OriginalName("RARITY_UNCOMMON")] Uncommon = 2,
    [global::Google.Protobuf.Reflection.OriginalName("RARITY_RARE")] Rare = 3,
    [global::Google.Protobuf.Reflection.OriginalName("RARITY_EPIC")] Epic = 4,
    [global::Google.Protobuf.Reflection.OriginalName("RARITY_LEGENDARY")] Legendary = 5,
}

public enum SpellSchool
{
    /// <summary>
    /// As with Rarity, an unset spell school reads back as zero, Unknown.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalName("SPELL_SCHOOL_UNKNOWN")] Unknown = 0,
    [global::Google.Protobuf.Reflection.OriginalName("SPELL_SCHOOL_FIRE")] Fire = 1,
    [global::Google.Protobuf.Reflection.OriginalName("SPELL_SCHOOL_ICE")] Ice = 2,
    [global::Google.Protobuf.Reflection.OriginalName("SPELL_SCHOOL_NATURE")] Nature = 3,
    [global::Google.Protobuf.Reflection.OriginalName("SPELL_SCHOOL_ARCANE")] Arcane = 4,
    [global::Google.Protobuf.Reflection.OriginalName("SPELL_SCHOOL_LIGHTNING")] Lightning = 5,
    [global::Google.Protobuf.Reflection.OriginalName("SPELL_SCHOOL_SHADOW")] Shadow = 6,
}
