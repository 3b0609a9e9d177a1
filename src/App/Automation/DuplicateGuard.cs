/*
 * Filters incoming chat messages so that repeats are dropped before anything acts on them.
 * TryAccept first prunes expired timestamps, then rejects a message if its event ID was seen, if
 * the same sender sent the same normalized text, if the sender is still in cooldown, or, for
 * senderless messages, if the same text arrived very recently. Only accepted messages record
 * timestamps, and both maps are then trimmed to a fixed size. The instance keeps state across
 * calls and has no locking, and Reset forgets all history.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace App.Automation;

internal sealed class DuplicateGuard
{
    private const long DuplicateWindowMs = 2_000;
    private const long SenderCooldownMs = 30_000;
    /// <summary>
    /// Holds both event-ID keys and content keys, all timestamped and expiring after
    /// DuplicateWindowMs.
    /// </summary>
    private readonly Dictionary<string, long> _events = new(StringComparer.Ordinal);
    private readonly Dictionary<string, long> _senders = new(StringComparer.OrdinalIgnoreCase);

    internal bool TryAccept(ChatMessage message, long now, out string reason)
    {
        reason = RuntimeDefaults.Empty;
        // Pruning comes first, so an entry past its window can no longer cause a rejection.
        Prune(_events, now, DuplicateWindowMs);
        Prune(_senders, now, SenderCooldownMs);
        var key = message.Session + RegexDefaults.Tab + message.EventId;
        if (message.EventId.Length > 0 && _events.ContainsKey(key))
        {
            reason = LogTextDefaults.DuplicateEventId;
            return false;
        }

        // A message counts as having a sender if either the ID or the name is present; the ID wins
        // when both are.
        var sender = message.SenderId ?? message.SenderName;
        var text = TextMatcher.NormalizeUpper(message.Text);
        if (sender is not null)
        {
            var senderKey = message.Session + RegexDefaults.Tab + sender;
            var contentKey = senderKey + RegexDefaults.Tab + text;
            if (_events.ContainsKey(contentKey))
            {
                reason = LogTextDefaults.DuplicateContent;
                return false;
            }

            // For example, an accepted message at 1000 ms followed by one at 20000 ms gives 19000
            // < 30000, so the second is rejected; one at 31000 ms is accepted.
            if (_senders.TryGetValue(senderKey, out var lastSeen) && now - lastSeen < SenderCooldownMs)
            {
                reason = LogTextDefaults.DuplicateSenderCooldown;
                return false;
            }
            // Timestamps are written only after every check passes, so rejected messages do not
            // extend the cooldown.
            _senders[senderKey] = now;
            _events[contentKey] = now;
        }
        else
        {
            // The NullTab separator keeps these keys apart from sender-based content keys.
            var contentKey = message.Session + RegexDefaults.NullTab + text;
            if (_events.TryGetValue(contentKey, out var lastSeen) && now - lastSeen < DuplicateWindowMs)
            {
                reason = LogTextDefaults.DuplicateContent;
                return false;
            }
            _events[contentKey] = now;
        }

        if (message.EventId.Length > 0)
            _events[key] = now;
        // Drops the oldest timestamps until at most 512 event keys and 256 sender keys remain.
        Compact(_events, 512);
        Compact(_senders, 256);
        return true;
    }

    internal void Reset()
    {
        _events.Clear();
        _senders.Clear();
    }

    private static void Prune(Dictionary<string, long> values, long now, long age)
    {
        // Keys are copied to an array first, because the dictionary cannot be modified while it is
        // being enumerated.
        foreach (var key in values.Where(pair => now - pair.Value > age).Select(pair => pair.Key).ToArray())
            values.Remove(key);
    }

    private static void Compact(Dictionary<string, long> values, int maximum)
    {
        if (values.Count <= maximum) return;
        foreach (var key in values.OrderBy(pair => pair.Value).Take(values.Count - maximum).Select(pair => pair.Key).ToArray())
            values.Remove(key);
    }
}
