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
internal sealed record ActivationRequest(string key, string device, string product, int versionId);

internal sealed record DeviceStatusRequest(string device, string product, int versionId);

internal sealed record SessionStartRequest(string key, string device, string product, string sessionId, int versionId);

internal sealed record SessionRefreshRequest(string key, string device, string sessionId, int versionId);
