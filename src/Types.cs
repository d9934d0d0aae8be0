#pragma warning disable STDB_UNSTABLE

using SpacetimeDB;

namespace SpacetimeDB.Types
{
    /// <summary>
    /// Member order sets the serialized tag of each value, so append new slots and never reorder.
    /// </summary>
    [Type]
    public enum EquipmentSlot
    {
        Weapon,
        Hat,
        Chest,
        Amulet,
        Cloak,
        /// <summary>
        /// Two ring slots so a character can wear two rings at once.
        /// </summary>
        Ring1,
        Ring2,
        Belts,
        Boots,
        Pet,
        /// <summary>
        /// Cosmetic slots come after the gameplay slots, and each one mirrors a gameplay slot.
        /// </summary>
        CosmeticHat,
        CosmeticChest,
        CosmeticCloak,
        CosmeticBoots,
        CosmeticPet,
    }

    [Type]
    public enum ItemType
    {
        Equipment,
        Resource,
        Consumable,
        Quest,
        Spell,
        Mount,
    }

    [Type]
    public enum CellType
    {
        Normal,
        Water,
        Obstacle,
        Void,
    }

    [Type]
    public enum Element
    {
        Neutral,
        Fire,
        Water,
        Ground,
        Wind,
    }

    [Type]
    public enum TargetType
    {
        Self,
        Enemy,
        Ally,
        All,
        EmptyCell,
        Cell,
        Others,
    }

    [Type]
    public enum AreaType
    {
        Single,
        Circle,
        Line,
        Cross,
        Diagonal,
        Square,
        Cone,
        Fan,
    }

    /// <summary>
    /// Separate from the client-side Prisatra.Scenes.StatType; values are not interchangeable.
    /// </summary>
    [Type]
    public enum StatType
    {
        // Stats — scale damage
        Vitality,
        Ground,
        Fire,
        Water,
        Wind,
        Wisdom,
        // Resources
        Ap,
        Mp,
        Range,
        // Percentage
        CriticalPercentage,
        DamagePercent,
        ResistancePercent,
        RangedDamagePercent,
        MeleeDamagePercent,
    }

    [Type]
    public enum SpellEffectType
    {
        Damage,
        Heal,
        ApplyBuff,
        RemoveBuff,
        Push,
        Pull,
        Teleport,
        TeleportTarget,
        Swap,
        Summon,
        ModifyAp,
        ModifyMp,
        StealLife,
        StealAp,
        StealMp,
        HealOverTime,
        Charge,
        RefundApOnKill,
    }

    [Type]
    public enum BuffType
    {
        StatBoost,
        DamageOverTime,
        HealOverTime,
        Shield,
        Invulnerable,
        Rooted,
        Gravity,
        Silenced,
        Invisible,
        Pacified,
    }

    [Type]
    public enum CombatType
    {
        PvE,
        PvP,
    }

    /// <summary>
    /// Combat moves from Preparing to Running to Finished.
    /// </summary>
    [Type]
    public enum CombatState
    {
        Preparing,
        Running,
        Finished,
    }

    [Type]
    public enum TeamSide
    {
        Blue,
        Red,
    }

    /// <summary>
    /// Eight directions clockwise from North, so the next direction is (value + 1) % 8.
    /// </summary>
    [Type]
    public enum StDirection
    {
        North,
        NorthEast,
        East,
        SouthEast,
        South,
        SouthWest,
        West,
        NorthWest,
    }

    [Type]
    public enum CombatActionType
    {
        Move,
        CastSpell,
        Pass,
        TurnStart,
    }

    [Type]
    public enum MobAiType
    {
        AggressiveMelee,
        AggressiveRanged,
        PeekABoo,
        MeleeRunOnLow,
        Support,
        Defensive,
        Tactical,
    }

    /// <summary>Why a cell-to-cell move happened.</summary>
    [Type]
    public enum MoveSource
    {
        /// <summary>Walk, pull from caster, etc.</summary>
        Normal,
        /// <summary>Forced repositioning at combat spawn.</summary>
        SpawnSelect,
        /// <summary>Forced push from a spell effect.</summary>
        SpellPush,
    }

    /// <summary>Status of an exchange request.</summary>
    [Type]
    public enum ExchangeStatusEntity
    {
        /// <summary>
        /// Pending is the start; Accepted, Cancelled and Completed follow from it.
        /// </summary>
        Pending,
        Accepted,
        Cancelled,
        Completed,
    }

    /// <summary>Currency type for purchases and exchanges.</summary>
    [Type]
    public enum CurrencyType
    {
        Coins,
        PremiumCoins,
    }

    /// <summary>Chat channel kind.</summary>
    [SpacetimeDB.Type]
    public enum ChatKind
    {
        /// <summary>Private message received from another player.</summary>
        Whisper,
        /// <summary>Echo of a private message you sent.</summary>
        WhisperEcho,
        /// <summary>
        /// Messages to the party channel.
        /// </summary>
        Party,
        /// <summary>System-generated reply (e.g., target offline).</summary>
        System,
        /// <summary>Client-side informational message (login greeting, help reply, etc.).</summary>
        Info,
    }

    /// <summary>Status values of character_quest.status.</summary>
    [Type]
    public enum StCharacterQuestStatus
    {
        /// <summary>
        /// Reading order of stored statuses depends on this declaration order.
        /// </summary>
        Active,
        Completed,
        Cancelled,
    }
}
