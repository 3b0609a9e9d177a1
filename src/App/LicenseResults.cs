using System.IO;

namespace App;

/// <summary>
/// An activation or licence status answer. RemainingSeconds is 0 for every status but active.
/// </summary>
internal sealed record ActivationResult(string Status, long RemainingSeconds);

/// <summary>
/// A device (trial) status answer: one of the four statuses that ParseDeviceStatus accepts.
/// </summary>
internal sealed record LicenseResult(string Status, long RemainingSeconds);

/// <summary>
/// A session answer. SessionId is null only for a refusal, which carries RetryAfterSeconds.
/// </summary>
internal sealed record SessionResult(
    string Status,
    long RemainingSeconds,
    string? SessionId,
    int SessionLeaseSeconds,
    int HeartbeatSeconds,
    int RetryAfterSeconds);

/// <summary>
/// The server no longer holds the session, so the heartbeat must stop.
/// </summary>
internal sealed class SessionLostException(string message) : IOException(message);

// Request bodies. Their property names are the wire format the server reads.
internal sealed record rk<TKey, TDevice, TProduct, TVersion>(TKey key, TDevice device, TProduct product, TVersion versionId);

internal sealed record rl<TDevice, TProduct, TVersion>(TDevice device, TProduct product, TVersion versionId);

internal sealed record rm<TKey, TDevice, TProduct, TSession, TVersion>(TKey key, TDevice device, TProduct product, TSession sessionId, TVersion versionId);

internal sealed record rn<TKey, TDevice, TSession, TVersion>(TKey key, TDevice device, TSession sessionId, TVersion versionId);
