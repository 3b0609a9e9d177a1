using System.Collections.Concurrent;
using System.IO;
using System.Text.Json;
using Localization;

namespace App.Automation;

// Process-global registry mapping an opaque access key -> a Func that runs a requested method for the client
// bound to that key. A request is accepted only while its key is registered; once the key is unregistered,
// further requests fail.
internal static class ClientRegistry
{
    // key -> the dispatch callback to run a *requested* method for the bound client.
    static readonly ConcurrentDictionary<string, Func<string, CancellationToken, Task<JsonElement>>> clients = new();
    // key -> an optional trace sink. Best-effort: a sink that throws is swallowed, never affecting the caller.
    static readonly ConcurrentDictionary<string, Action<JsonElement>> traceSinks = new();
    // key -> the last JSON-RPC frame recorded for the bound client.
    static readonly ConcurrentDictionary<string, JsonElement> lastReceipts = new();

    // True only for ids that carry the registry's key prefix.
    internal static bool IsPrefixedId(string? id)
        => id?.StartsWith(StringTable.CW(), StringComparison.Ordinal) == true;

    // Registers a dispatch callback (and optionally a trace sink) under a fresh random key.
    internal static string Register(Func<string, CancellationToken, Task<JsonElement>> dispatch, Action<JsonElement>? trace = null)
    {
        string key = StringTable.CW() + Guid.NewGuid().ToString(StringTable.Cw());
        clients[key] = dispatch;
        if (trace != null)
        {
            traceSinks[key] = trace;
        }
        return key;
    }

    // Drops a key together with its trace sink and last receipt.
    internal static void Unregister(string? key)
    {
        if (key != null)
        {
            clients.TryRemove(key, out _);
            traceSinks.TryRemove(key, out _);
            lastReceipts.TryRemove(key, out _);
        }
    }

    // Forwards a frame to the key's trace sink, if any.
    internal static void NotifyTrace(string? key, JsonElement frame)
    {
        // Any exception from the sink is swallowed, so tracing never fails the caller.
        try
        {
            if (key != null && traceSinks.TryGetValue(key, out var sink))
            {
                // Clone detaches the frame from its source JsonDocument, so the sink can keep it
                // after the caller disposes that document.
                sink(frame.Clone());
            }
        }
        catch
        {
        }
    }

    // Records a JSON-RPC frame as the key's last receipt (while the key is registered) and traces a receipt for it.
    internal static void RecordReceipt(string pluginAccessKey, JsonElement frame)
    {
        if (clients.ContainsKey(pluginAccessKey))
        {
            // Stored as a clone so the receipt stays readable after the caller's document is
            // disposed. Frames for an unregistered key are not stored, so a late frame cannot
            // bring back a removed entry.
            lastReceipts[pluginAccessKey] = frame.Clone();
            // An Unregister between the check and the store has already removed the key.
            if (!clients.ContainsKey(pluginAccessKey))
            {
                lastReceipts.TryRemove(pluginAccessKey, out _);
            }
        }
        SendReceipt(pluginAccessKey, StringTable.CX(), StringTable.Cx(), null);
    }

    // Builds a receipt from the key's last recorded frame plus the given fields and forwards it to the trace sink.
    internal static void SendReceipt(string? key, string code, string message, object? details = null)
    {
        if (key == null)
        {
            return;
        }
        // The recorded frame must be a JSON object. Otherwise Deserialize throws here, outside
        // NotifyTrace's catch.
        var result = lastReceipts.TryGetValue(key, out var existing)
            ? JsonSerializer.Deserialize<Dictionary<string, object?>>(existing.GetRawText())!
            : new Dictionary<string, object?>();
        // These fields replace any same-named fields copied from the recorded frame.
        result[StringTable.CY()] = code;
        result[StringTable.Cy()] = message;
        result[StringTable.CZ()] = DateTimeOffset.UtcNow;
        // Written even when null, so the key is always present in the receipt.
        result[StringTable.Cz()] = details;
        NotifyTrace(key, JsonSerializer.SerializeToElement(result));
    }

    // Runs the requested method on the dispatch callback registered under the key; fails if the key is gone.
    internal static Task<JsonElement> SendRequest(
        string? pluginAccessKey, string? method, CancellationToken cancellationToken)
    {
        // Checked before the lookup so a cancelled request never reaches the dispatch callback.
        cancellationToken.ThrowIfCancellationRequested();
        if (pluginAccessKey == null || !clients.TryGetValue(pluginAccessKey, out var dispatch))
        {
            throw new IOException(StringTable.cA());
        }
        return dispatch(method!, cancellationToken);
    }
}
