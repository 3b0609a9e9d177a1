/*
 * Immutable snapshot of one received chat line, including sender identity, position and a
 * timestamp.
 */
namespace App.Automation;

internal sealed record ChatMessage(
    string EventId,
    string Text,
    string PlayerName,
    string Session,
    string? SenderId,
    string? SenderName,
    string MessageType,
    int? SenderX,
    int? SenderY,
    int? SenderZ,
    long At);
