/*
 * Decides whether the local player can cast a spell and, if not, why, and keeps the cooldown state
 * that decision reads. ForLocal builds a SpellContext from the player's combat entity row and a
 * SpellCooldownCache. Check then tests the rules in a fixed order and returns the first one that
 * blocks, and MessageKey turns that reason into a message key. The cache must be attached with the
 * local character id before StateOf and GlobalTurnsRemaining reflect server rows; after that it
 * follows inserts, updates and deletes and raises Changed for local rows.
 */
using System.Collections.Generic;
using System.Text.Json;
using SpacetimeDB.Types;
using Prisatra.Network;

namespace Prisatra.Scenes;

public static class SpellAvailability
{
    /// <summary>
    /// The checks run in order and the first failure wins, so a silenced player with no AP is
    /// reported as Silenced. CastsLeft is filled in on every result, whatever the reason.
    /// </summary>
    public static Availability Check(SpellContext ctx, SpellDefinition spell, ulong? targetEntityId = default)
    {
        var cooldown = ctx.CooldownOf(spell.Id);

        // Example: MaxCastsPerTurn 3 with one cast already made this turn gives 2.
        var castsLeft = (int)(spell.MaxCastsPerTurn - cooldown.CastsThisTurn);

        if (ctx.Silenced)
        {
            return new Availability(BlockReason.Silenced, 0, castsLeft);
        }

        if (ctx.Ap < spell.ApCost)
        {
            return new Availability(BlockReason.Ap, 0, castsLeft);
        }

        if (ctx.Mp < spell.MpCost)
        {
            return new Availability(BlockReason.Mp, 0, castsLeft);
        }

        // Uses <= so a cast can never take HP to zero. With Hp 10 and HpCost 10, the spell is
        // blocked.
        if (ctx.Hp <= spell.HpCost)
        {
            return new Availability(BlockReason.Hp, 0, castsLeft);
        }

        // For both cooldown reasons, Param carries the number of turns left. Every other reason
        // sets it to 0.
        if (ctx.GlobalCooldownTurns > 0)
        {
            return new Availability(
                BlockReason.GlobalCooldown,
                (int)ctx.GlobalCooldownTurns,
                castsLeft);
        }

        if (cooldown.TurnsRemaining > 0)
        {
            return new Availability(BlockReason.Cooldown, (int)cooldown.TurnsRemaining, castsLeft);
        }

        if (cooldown.CastsThisTurn >= spell.MaxCastsPerTurn)
        {
            return new Availability(BlockReason.CastsPerTurn, 0, castsLeft);
        }

        // When no target is given, the per-target limit is skipped entirely.
        if (targetEntityId is { } tid && cooldown.CastsOn(tid) >= spell.MaxCastsPerTarget)
        {
            return new Availability(BlockReason.CastsOnTarget, 0, castsLeft);
        }

        return new Availability(BlockReason.None, 0, castsLeft);
    }

    /// <summary>
    /// None, and any reason without its own arm, fall through to the default arm.
    /// </summary>
    public static string MessageKey(BlockReason reason) => reason switch
    {
        BlockReason.Silenced => "error.combat.silenced",
        BlockReason.Ap => "error.combat.not_enough_ap",
        BlockReason.Mp => "error.combat.not_enough_mp",
        BlockReason.Hp => "error.combat.not_enough_hp",
        BlockReason.GlobalCooldown => "error.combat.global_cooldown",
        BlockReason.Cooldown => "error.combat.spell_cooldown",
        BlockReason.CastsPerTurn => "error.combat.max_casts_reached",
        BlockReason.CastsOnTarget => "error.combat.max_casts_on_target",
        _ => "",
    };

    /// Read the local player's resources and cooldown state from the subscribed
    /// tables. Null before the connection is up or the entity row has arrived.
    public static SpellContext? ForLocal(ulong combatId, uint localCharId, SpellCooldownCache cooldowns)
    {
        var conn = SpacetimeManager.Instance?.Conn;
        if (conn == null)
        {
            return null;
        }

        CombatEntityEntity? me = null;
        // The first entity in this combat whose CharacterId matches is treated as the local
        // player.
        foreach (var entity in conn.Db.CombatEntity.CombatId.Filter(combatId))
        {
            if (entity.CharacterId == localCharId)
            {
                me = entity;
                break;
            }
        }

        if (me == null)
        {
            return null;
        }

        bool silenced = HasBuff(conn, me.Id, BuffType.Silenced);

        // StateOf is passed as a delegate, so Check reads the cache at the moment it runs, not
        // when this context is built.
        return new SpellContext(
            me.Ap,
            me.Mp,
            me.Hp,
            silenced,
            cooldowns.GlobalTurnsRemaining,
            cooldowns.StateOf);
    }

    /// <summary>
    /// Returns true on the first buff whose definition has the given type. A buff whose definition
    /// row is not found never matches.
    /// </summary>
    public static bool HasBuff(DbConnection conn, ulong entityId, BuffType type)
    {
        foreach (var row in conn.Db.CombatBuff.CombatEntityId.Filter(entityId))
        {
            var def = conn.Db.BuffDefinition.Id.Find(row.BuffDefinitionId);
            if (def?.BuffType == type)
            {
                return true;
            }
        }

        return false;
    }
}

/// The local player's combat spell-cooldown state, kept current from subscribed
/// `CombatSpellCooldown` rows.
public sealed class SpellCooldownCache
{
    /// <summary>
    /// The global cooldown is stored as a cooldown row under spell id 0 and is read back by
    /// GlobalTurnsRemaining.
    /// </summary>
    private const uint GlobalSpellId = 0;

    private uint _localCharId;

    private readonly SubscriptionScope _subs = new();
    /// <summary>
    /// Keyed by spell id only. A newer local row for the same spell replaces the older state.
    /// </summary>
    private readonly Dictionary<uint, SpellCooldownState> _states = new();

    /// Fired whenever a local cooldown row changes.
    public event System.Action? Changed;

    public uint GlobalTurnsRemaining =>
        _states.TryGetValue(GlobalSpellId, out var g) ? g.TurnsRemaining : 0;

    /// <summary>
    /// An unknown spell gets the default state: zero turns, zero casts, and a null per-target map,
    /// which CastsOn treats as zero casts.
    /// </summary>
    public SpellCooldownState StateOf(uint spellId) =>
        _states.TryGetValue(spellId, out var state) ? state : default;

    public void Attach(DbConnection conn, uint localCharId)
    {
        // This must be set before the seeding loop, because IsLocal compares against it.
        _localCharId = localCharId;

        // Take in the rows already in the client cache; the handlers below only
        // see changes made after this point.
        foreach (var row in conn.Db.CombatSpellCooldown.Iter())
        {
            Store(conn, row);
        }

        _subs.OnInsert(conn.Db.CombatSpellCooldown, (_, row) => Apply(conn, row));
        // Inserts and updates both go through Apply, so Changed fires only for rows that belong to
        // the local player.
        _subs.OnUpdate(conn.Db.CombatSpellCooldown, (_, _, row) => Apply(conn, row));
        _subs.OnDelete(conn.Db.CombatSpellCooldown, (_, row) =>
        {
            if (!IsLocal(conn, row))
            {
                return;
            }

            _states.Remove(row.SpellId);
            Changed?.Invoke();
        });
    }

    public void Detach()
    {
        _subs.Detach();
    }

    private void Apply(DbConnection conn, CombatSpellCooldown row)
    {
        if (Store(conn, row))
        {
            Changed?.Invoke();
        }
    }

    private bool Store(DbConnection conn, CombatSpellCooldown row)
    {
        if (!IsLocal(conn, row))
        {
            return false;
        }

        _states[row.SpellId] = new SpellCooldownState(
            row.TurnsRemaining,
            row.CastsThisTurn,
            ParseCastsOnTarget(row.CastsOnTarget));
        return true;
    }

    private bool IsLocal(DbConnection conn, CombatSpellCooldown row)
    {
        var entity = conn.Db.CombatEntity.Id.Find(row.CombatEntityId);
        // If the entity row is not in the cache, the comparison is false and the cooldown row is
        // ignored.
        return entity?.CharacterId == _localCharId;
    }

    /// `CastsOnTarget` is a JSON object keyed by target entity id. Malformed or
    /// absent values simply yield an empty map.
    public static IReadOnlyDictionary<ulong, uint> ParseCastsOnTarget(string raw)
    {
        var map = new Dictionary<ulong, uint>();
        if (string.IsNullOrWhiteSpace(raw))
        {
            return map;
        }

        try
        {
            using var json = JsonDocument.Parse(raw);
            if (json.RootElement.ValueKind != JsonValueKind.Object)
            {
                return map;
            }

            foreach (var prop in json.RootElement.EnumerateObject())
            {
                if (!ulong.TryParse(prop.Name, out var targetId))
                {
                    continue;
                }

                // Keys that are not numbers are skipped, and so are values that do not fit a uint.
                // Example: {"42":2,"x":1,"7":-1} yields only 42 → 2.
                if (prop.Value.ValueKind == JsonValueKind.Number && prop.Value.TryGetUInt32(out var casts))
                {
                    map[targetId] = casts;
                }
            }
        }
        catch (JsonException)
        {
            // Clears any entries added before the parse error, so the caller gets an empty map
            // rather than a partial one.
            map.Clear();
        }

        return map;
    }
}
