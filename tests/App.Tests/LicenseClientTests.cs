/*
 * Drives LicenseClient against a recording Handler that answers each request with a canned status
 * and body, then inspects both the outcome and what was sent. The async tests cover version
 * checks, activation, validation, status calls and the session lifecycle of start, refresh and
 * release. The synchronous theories call the static Parse methods directly with raw JSON. Expected
 * messages come from the string table, either directly or through Message, which looks an accessor
 * up by its name so that theory rows can carry it as text.
 */
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.Json;
using Localization;
using Xunit;

namespace App.Tests;

public class LicenseClientTests : TableTests
{
    /// <summary>
    /// Shortcut for a handler that gives the same status and body to every request, whatever its
    /// method or address.
    /// </summary>
    private static (LicenseClient, Handler) Client(HttpStatusCode status, string body) => Client(_ => Handler.Answer(status, body));

    private static (LicenseClient, Handler) Client(Func<HttpRequestMessage, HttpResponseMessage> answer)
    {
        Handler handler = new(answer);
        // The handler comes back with the client so a test can read its Sent list, one (Request,
        // Body) pair per call in send order.
        return (new LicenseClient(new HttpClient(handler)), handler);
    }

    private const string Device = "device-1";
    private const string Key = "KEY-1";

    [Fact]
    public async Task VersionCheckAsksForJsonAndKeepsItsDetails()
    {
        var (client, handler) = Client(HttpStatusCode.OK, "{\"versionId\":12}");
        // The request passes 9 and the reply's versionId, 12, becomes the result; both numbers
        // must then appear in the details text after their labels.
        Assert.Equal(12, await client.CheckVersionAsync(9));
        var (request, _) = Assert.Single(handler.Sent);
        Assert.Equal(HttpMethod.Get, request.Method);
        Assert.Equal(StringTable.lV(), request.RequestUri!.ToString());
        Assert.Equal(StringTable.lR(), Assert.Single(request.Headers.Accept).MediaType);
        Assert.Contains(StringTable.lt() + "9", client.VersionCheckDetails);
        Assert.Contains(StringTable.Ma() + "12", client.VersionCheckDetails);
    }

    [Fact]
    public async Task VersionCheckFailsOnAnErrorStatusAndOnItsInput()
    {
        var (client, _) = Client(HttpStatusCode.InternalServerError, "{\"versionId\":12}");
        IOException error = await Assert.ThrowsAsync<IOException>(() => client.CheckVersionAsync(9));
        // The 500 status is spliced between two table strings, so the message carries the numeric
        // code.
        Assert.Equal(StringTable.lz() + "500" + StringTable.bC(), error.Message);
        // The details of a failed call end with the error, not with a body length.
        Assert.Contains(nameof(IOException) + StringTable.jU(), client.VersionCheckDetails);
        Assert.DoesNotContain(StringTable.MA(), client.VersionCheckDetails);
        // A version of 0 is refused as an argument error rather than as an IOException.
        await Assert.ThrowsAsync<ArgumentOutOfRangeException>(() => client.CheckVersionAsync(0));
    }

    [Fact]
    public async Task VersionCheckDetailsNameTheRequestErrorOfTheChain()
    {
        // The handler throws instead of answering, standing in for a transport failure whose inner
        // cause is a WebException.
        var (client, _) = Client(_ => throw new HttpRequestException("down", new WebException("refused", WebExceptionStatus.ConnectFailure)));
        await Assert.ThrowsAsync<HttpRequestException>(() => client.CheckVersionAsync(9));
        Assert.Contains(StringTable.MC(), client.VersionCheckDetails);
        // The details must name the inner WebException, not only the outer HttpRequestException.
        Assert.Contains(nameof(WebException) + StringTable.jU(), client.VersionCheckDetails);
    }

    /// <summary>
    /// Four accepted shapes: a bare number, quoted digits, and an object whose versionId is either
    /// of those.
    /// </summary>
    [Theory]
    [InlineData("12", 12)]
    [InlineData("\"12\"", 12)]
    [InlineData("{\"versionId\":7}", 7)]
    [InlineData("{\"versionId\":\"7\"}", 7)]
    public void VersionIdIsANumberADigitStringOrEitherInAnObject(string json, int expected)
    {
        Assert.Equal(expected, LicenseClient.ParseVersionId(json));
    }

    /// <summary>
    /// Zero, a quoted number with a plus sign and an object without versionId all end in one shared
    /// message.
    /// </summary>
    [Theory]
    [InlineData("0")]
    [InlineData("\"+12\"")]
    [InlineData("{\"other\":3}")]
    public void VersionIdRejectsSignsSpacesZeroAndOtherFields(string json)
    {
        Assert.Equal(StringTable.cS(), Assert.Throws<IOException>(() => LicenseClient.ParseVersionId(json)).Message);
    }

    [Fact]
    public void VersionIdRejectsBrokenJsonWithItsCause()
    {
        // Malformed JSON gets its own message and keeps the parser's JsonException as the inner
        // exception.
        IOException error = Assert.Throws<IOException>(() => LicenseClient.ParseVersionId("{"));
        Assert.Equal(StringTable.cs(), error.Message);
        Assert.IsAssignableFrom<JsonException>(error.InnerException);
    }

    [Fact]
    public async Task ActivationSendsTheTrimmedKeyAndItsDevice()
    {
        var (client, handler) = Client(HttpStatusCode.OK, "{\"status\":\"expired\"}");
        // The key arrives padded with spaces on both sides, and the body must carry it trimmed to
        // "KEY-1".
        ActivationResult result = await client.ActivateAsync("  " + Key + " ", Device);
        // An expired answer on 200 is a result with 0 seconds, not an error.
        Assert.Equal(new ActivationResult(StringTable.cx(), 0), result);
        var (request, body) = Assert.Single(handler.Sent);
        Assert.Equal(HttpMethod.Post, request.Method);
        Assert.Equal(StringTable.lQ(), request.RequestUri!.ToString());
        using JsonDocument sent = JsonDocument.Parse(body!);
        Assert.Equal(Key, sent.RootElement.GetProperty("key").GetString());
        Assert.Equal(Device, sent.RootElement.GetProperty("device").GetString());
        Assert.Equal(StringTable.lq(), sent.RootElement.GetProperty("product").GetString());
        // Besides key and device, the body carries a product name and the number 9 under table
        // field names; the same 9 appears as a header in the validation test below.
        Assert.Equal(9, sent.RootElement.GetProperty(StringTable.cr()).GetInt32());
    }

    [Fact]
    public async Task ActivationTakesAConflictForPaymentAsAnAnswer()
    {
        var (client, _) = Client(HttpStatusCode.Conflict, "{\"status\":\"payment_pending\"}");
        // Unlike the session conflict further down, a 409 whose body says payment_pending is
        // returned as a status instead of being thrown.
        Assert.Equal(StringTable.StatusPaymentPending(), (await client.ActivateAsync(Key, Device)).Status);
    }

    [Fact]
    public async Task ActivationRefusalsNameTheirStatus()
    {
        var (refused, _) = Client(HttpStatusCode.Forbidden, "{\"status\":\"nokey\"}");
        // With a JSON status the message names both the code and the status, 403 and nokey; the
        // 502 answer has an HTML body, so only the code appears.
        Assert.Equal(StringTable.lr() + "403" + StringTable.BH() + "nokey" + StringTable.bC(),
            (await Assert.ThrowsAsync<IOException>(() => refused.ActivateAsync(Key, Device))).Message);
        var (broken, _) = Client(HttpStatusCode.BadGateway, "<html>");
        Assert.Equal(StringTable.lr() + "502" + StringTable.bC(),
            (await Assert.ThrowsAsync<IOException>(() => broken.ActivateAsync(Key, Device))).Message);
    }

    [Theory]
    [InlineData(" ", Device)]
    [InlineData("KEY\n1", Device)]
    [InlineData(Key, " ")]
    public async Task ActivationRefusesBlankOrControlInputBeforeSending(string key, string device)
    {
        // The canned answer would succeed, so any exception must come from the input checks, and
        // Empty(Sent) proves that nothing went out.
        var (client, handler) = Client(HttpStatusCode.OK, "{\"status\":\"active\",\"remainingSeconds\":5}");
        IOException error = await Assert.ThrowsAsync<IOException>(() => client.ActivateAsync(key, device));
        // A blank device has its own message; a blank key and a key holding a newline share the
        // other one.
        Assert.Equal(string.IsNullOrWhiteSpace(device) ? StringTable.cU() : StringTable.cV(), error.Message);
        Assert.Empty(handler.Sent);
    }

    [Fact]
    public async Task ValidationOfAnActiveKeyAsksForItsFullStatus()
    {
        // POST requests get 60 seconds and all others get 3600, so the expected 3600 proves the
        // result comes from the second, non-POST call.
        var (client, handler) = Client(request => request.Method == HttpMethod.Post
            ? Handler.Answer(HttpStatusCode.OK, "{\"status\":\"active\",\"remainingSeconds\":60}")
            : Handler.Answer(HttpStatusCode.OK, "{\"status\":\"active\",\"remainingSeconds\":3600}"));
        Assert.Equal(new ActivationResult(StringTable.cX(), 3600), await client.ValidateLicenseAsync(Key, Device));
        // Index 1 relies on that order: the POST is sent first and the status request second.
        HttpRequestMessage status = handler.Sent[1].Request;
        Assert.Equal(StringTable.Md() + StringTable.Mc(), status.RequestUri!.ToString());
        Assert.Equal(StringTable.ME(), status.Headers.Authorization!.Scheme);
        // The status request authenticates with the key as the parameter of a table-named scheme,
        // and sends the device and the number 9 as extra headers.
        Assert.Equal(Key, status.Headers.Authorization.Parameter);
        Assert.Equal(Device, status.Headers.GetValues(StringTable.Me()).Single());
        Assert.Equal("9", status.Headers.GetValues(StringTable.MF()).Single());
    }

    [Fact]
    public async Task StatusChecksFailOnAnErrorStatusWithoutReadingTheBody()
    {
        // The 403 body would parse as active, yet the call fails with a fixed message, which shows
        // that the body is ignored on an error status.
        var (client, _) = Client(HttpStatusCode.Forbidden, "{\"status\":\"active\",\"remainingSeconds\":60}");
        Assert.Equal(StringTable.Mf(), (await Assert.ThrowsAsync<IOException>(() => client.GetLightStatusAsync(Key, Device))).Message);
        var (light, handler) = Client(HttpStatusCode.OK, "120");
        // The light status accepts a bare number of seconds: 120 becomes an active result with 120
        // seconds.
        Assert.Equal(new ActivationResult(StringTable.cX(), 120), await light.GetLightStatusAsync(Key, Device));
        Assert.Equal(StringTable.Md() + StringTable.MD(), handler.Sent[0].Request.RequestUri!.ToString());
    }

    /// <summary>
    /// null means unknown, a quoted string is taken as the status, and a number is a count of
    /// seconds, with 0 read as expired.
    /// </summary>
    [Theory]
    [InlineData("null", "unknown", 0)]
    [InlineData("\"expired\"", "expired", 0)]
    [InlineData("3600", "active", 3600)]
    [InlineData("0", "expired", 0)]
    public void LightStatusReadsNullAStatusOrSeconds(string json, string status, long seconds)
    {
        Assert.Equal(new ActivationResult(status, seconds), LicenseClient.ParseLightweightStatus(json));
    }

    /// <summary>
    /// -1, 3155760001 and a quoted "active" all share one message; "[" is malformed and gets
    /// another.
    /// </summary>
    [Theory]
    [InlineData("-1", "Di")]
    [InlineData("3155760001", "Di")]
    [InlineData("\"active\"", "Di")]
    [InlineData("[", "DJ")]
    public void LightStatusRejectsOtherAnswers(string json, string message)
    {
        Assert.Equal(Message(message), Assert.Throws<IOException>(() => LicenseClient.ParseLightweightStatus(json)).Message);
    }

    /// <summary>
    /// A status other than active drops the seconds, so nokey with 99 yields 0; active allows up to
    /// 3155760000 and turns 0 into expired.
    /// </summary>
    [Theory]
    [InlineData("null", "unknown", 0)]
    [InlineData("{\"status\":\"nokey\",\"remainingSeconds\":99}", "nokey", 0)]
    [InlineData("{\"status\":\"active\",\"remainingSeconds\":3155760000}", "active", 3155760000)]
    [InlineData("{\"status\":\"active\",\"remainingSeconds\":0}", "expired", 0)]
    public void LicenseAnswersCarryTimeOnlyWhenActive(string json, string status, long seconds)
    {
        Assert.Equal(new ActivationResult(status, seconds), LicenseClient.ParseLicenseResponse(json));
    }

    /// <summary>
    /// Active without seconds, active above the bound and an unknown status share one message; a
    /// non-string status or a non-object root gets a second, and malformed JSON a third.
    /// </summary>
    [Theory]
    [InlineData("{\"status\":\"active\"}", "DL")]
    [InlineData("{\"status\":\"active\",\"remainingSeconds\":3155760001}", "DL")]
    [InlineData("{\"status\":\"other\"}", "DL")]
    [InlineData("{\"status\":1}", "Dj")]
    [InlineData("[]", "Dj")]
    [InlineData("{", "DJ")]
    public void LicenseAnswersRejectMissingOrUnknownParts(string json, string message)
    {
        Assert.Equal(Message(message), Assert.Throws<IOException>(() => LicenseClient.ParseLicenseResponse(json)).Message);
    }

    [Fact]
    public async Task DeviceStatusSendsTheDeviceAndReadsOneOfFourStatuses()
    {
        // On device status, active with 0 seconds maps to the same result as an expired
        // activation.
        var (client, handler) = Client(HttpStatusCode.OK, "{\"status\":\"active\",\"remainingSeconds\":0}");
        Assert.Equal(new LicenseResult(StringTable.cx(), 0), await client.GetDeviceStatusAsync(Device));
        var (request, body) = handler.Sent[0];
        Assert.Equal(StringTable.MP(), request.RequestUri!.ToString());
        using JsonDocument sent = JsonDocument.Parse(body!);
        Assert.Equal(Device, sent.RootElement.GetProperty("device").GetString());
        // payment_needed keeps its 5 seconds; nokey is refused with the status named inside the
        // message; expired without seconds, an object without a status and non-JSON text each get
        // a message of their own.
        Assert.Equal(new LicenseResult(StringTable.cY(), 5), LicenseClient.ParseDeviceStatus("{\"status\":\"payment_needed\",\"remainingSeconds\":5}"));
        Assert.Equal(StringTable.cZ() + "nokey" + StringTable.bC(),
            Assert.Throws<IOException>(() => LicenseClient.ParseDeviceStatus("{\"status\":\"nokey\",\"remainingSeconds\":5}")).Message);
        Assert.Equal(StringTable.DA(), Assert.Throws<IOException>(() => LicenseClient.ParseDeviceStatus("{\"status\":\"expired\"}")).Message);
        Assert.Equal(StringTable.cw(), Assert.Throws<IOException>(() => LicenseClient.ParseDeviceStatus("{}")).Message);
        Assert.Equal(StringTable.Da(), Assert.Throws<IOException>(() => LicenseClient.ParseDeviceStatus("x")).Message);
    }

    [Fact]
    public async Task DeviceStatusFailsOnABlankDeviceOrAnErrorStatus()
    {
        var (client, handler) = Client(HttpStatusCode.ServiceUnavailable, "{}");
        // The blank device is refused before sending, so Sent stays empty even though the handler
        // would answer 503; the next call does send and reports that 503.
        Assert.Equal(StringTable.cU(), (await Assert.ThrowsAsync<IOException>(() => client.GetDeviceStatusAsync(" "))).Message);
        Assert.Empty(handler.Sent);
        Assert.Equal(StringTable.Mp() + "503" + StringTable.bC(), (await Assert.ThrowsAsync<IOException>(() => client.GetDeviceStatusAsync(Device))).Message);
    }

    /// <summary>
    /// The constant lacks its closing brace so that each test can append more fields or just "}".
    /// </summary>
    private const string Session = "{\"status\":\"active\",\"versionId\":9,\"remainingSeconds\":600,\"sessionId\":\"S1\"";

    [Fact]
    public void SessionAnswersTakeDefaultsAndBounds()
    {
        // Without lease or heartbeat fields the defaults are 300 and 60 seconds and the retry is
        // 0; explicit values of 30 and 1 replace them. A seats_exceeded answer has no session id
        // and keeps its retry of 86400.
        Assert.Equal(new SessionResult(StringTable.cX(), 600, "S1", 300, 60, 0), LicenseClient.ParseSessionResult(Session + "}"));
        Assert.Equal(new SessionResult(StringTable.cX(), 600, "S1", 30, 1, 0), LicenseClient.ParseSessionResult(Session + ",\"sessionLeaseSeconds\":30,\"heartbeatSeconds\":1}"));
        Assert.Equal(new SessionResult(StringTable.Db(), 0, null, 300, 60, 86400), LicenseClient.ParseSessionResult("{\"status\":\"seats_exceeded\",\"retryAfterSeconds\":86400}"));
    }

    /// <summary>
    /// Lease 29 is below its bound and heartbeat 3601 above its own; lease 30 with heartbeat 30
    /// fails while 30 with 1 passes above, so the heartbeat must be shorter than the lease. The
    /// remaining rows are versionId 8 instead of 9, a blank sessionId and zero remaining seconds.
    /// Each tail repeats a field already in Session, so these rows rely on the later value being
    /// the one read.
    /// </summary>
    [Theory]
    [InlineData(",\"sessionLeaseSeconds\":29}", "bound")]
    [InlineData(",\"heartbeatSeconds\":3601}", "bound")]
    [InlineData(",\"sessionLeaseSeconds\":30,\"heartbeatSeconds\":30}", "DF")]
    [InlineData(",\"versionId\":8}", "DD")]
    [InlineData(",\"sessionId\":\" \"}", "DG")]
    [InlineData(",\"remainingSeconds\":0}", "Dd")]
    public void SessionAnswersRejectWhatBreaksTheirRules(string tail, string message)
    {
        // Bound failures build their message from three parts, and the middle part names the lease
        // when the tail mentions it and the heartbeat otherwise.
        string expected = message == "bound"
            ? StringTable.DH() + (tail.Contains("Lease") ? StringTable.DE() : StringTable.De()) + StringTable.Dh()
            : Message(message);
        Assert.Equal(expected, Assert.Throws<IOException>(() => LicenseClient.ParseSessionResult(Session + tail)).Message);
    }

    [Fact]
    public void SessionAnswersRejectOtherStatusesAndBrokenJson()
    {
        Assert.Equal(StringTable.Dc() + "nokey" + StringTable.bC(), Assert.Throws<IOException>(() => LicenseClient.ParseSessionResult("{\"status\":\"nokey\"}")).Message);
        Assert.Equal(StringTable.DB(), Assert.Throws<IOException>(() => LicenseClient.ParseSessionResult("7")).Message);
        Assert.Equal(StringTable.Dg(), Assert.Throws<IOException>(() => LicenseClient.ParseSessionResult("{")).Message);
        // A negative retryAfterSeconds also takes the bound message, with its own middle part.
        Assert.Equal(StringTable.DH() + StringTable.DC() + StringTable.Dh(),
            Assert.Throws<IOException>(() => LicenseClient.ParseSessionResult("{\"status\":\"seats_exceeded\",\"retryAfterSeconds\":-1}")).Message);
    }

    [Fact]
    public async Task SessionStartSendsItsIdAndTurnsRefusalsIntoMessages()
    {
        var (client, handler) = Client(HttpStatusCode.OK, Session + "}");
        // The sent id S1 must come back in the answer; asking for lowercase s1 against the same S1
        // answer fails, so ids are compared case-sensitively.
        Assert.Equal("S1", (await client.StartSessionAsync(Key, Device, "S1")).SessionId);
        using (JsonDocument sent = JsonDocument.Parse(handler.Sent[0].Body!))
        {
            Assert.Equal("S1", sent.RootElement.GetProperty(StringTable.Df()).GetString());
        }
        Assert.Equal(StringTable.MM(), handler.Sent[0].Request.RequestUri!.ToString());
        Assert.Equal(StringTable.MH(), (await Assert.ThrowsAsync<IOException>(() => client.StartSessionAsync(Key, Device, "s1"))).Message);

        // On 429 the message embeds retryAfterSeconds, here 30; on 200 the same status without a
        // retry gets a different message.
        var (seats, _) = Client((HttpStatusCode)429, "{\"status\":\"seats_exceeded\",\"retryAfterSeconds\":30}");
        Assert.Equal(StringTable.MO() + "30" + StringTable.Mo(), (await Assert.ThrowsAsync<IOException>(() => seats.StartSessionAsync(Key, Device, "S1"))).Message);
        var (full, _) = Client(HttpStatusCode.OK, "{\"status\":\"seats_exceeded\"}");
        Assert.Equal(StringTable.Mn(), (await Assert.ThrowsAsync<IOException>(() => full.StartSessionAsync(Key, Device, "S1"))).Message);
        // A 409 with a non-JSON body and a 403 each map to a fixed message of their own, and a
        // blank session id is refused with yet another.
        var (conflict, _) = Client(HttpStatusCode.Conflict, "busy");
        Assert.Equal(StringTable.Mm(), (await Assert.ThrowsAsync<IOException>(() => conflict.StartSessionAsync(Key, Device, "S1"))).Message);
        var (refused, _) = Client(HttpStatusCode.Forbidden, "{\"status\":\"nokey\"}");
        Assert.Equal(StringTable.MN(), (await Assert.ThrowsAsync<IOException>(() => refused.StartSessionAsync(Key, Device, "S1"))).Message);
        Assert.Equal(StringTable.cv(), (await Assert.ThrowsAsync<IOException>(() => refused.StartSessionAsync(Key, Device, " "))).Message);
    }

    [Fact]
    public async Task SessionRefreshReportsEveryFailureAsALostSession()
    {
        var (client, handler) = Client(HttpStatusCode.OK, Session + "}");
        Assert.Equal(600, (await client.RefreshSessionAsync(Key, Device, "S1")).RemainingSeconds);
        Assert.Equal(StringTable.MG(), handler.Sent[0].Request.RequestUri!.ToString());
        // On refresh, the same id mismatch surfaces as a SessionLostException carrying the start
        // message.
        Assert.Equal(StringTable.MH(), (await Assert.ThrowsAsync<SessionLostException>(() => client.RefreshSessionAsync(Key, Device, "S2"))).Message);
        var (refused, _) = Client(HttpStatusCode.Forbidden, "{\"status\":\"nokey\"}");
        // The refusal message chains the code, 403, with the parse message for the status nokey.
        Assert.Equal(StringTable.Mh() + "403" + StringTable.MI() + StringTable.Dc() + "nokey" + StringTable.bC(),
            (await Assert.ThrowsAsync<SessionLostException>(() => refused.RefreshSessionAsync(Key, Device, "S1"))).Message);
        var (notActive, _) = Client(HttpStatusCode.Forbidden, "{\"status\":\"seats_exceeded\"}");
        // A seats_exceeded refresh names the status without the code.
        Assert.Equal(StringTable.Mg() + StringTable.Db() + StringTable.bC(),
            (await Assert.ThrowsAsync<SessionLostException>(() => notActive.RefreshSessionAsync(Key, Device, "S1"))).Message);
    }

    [Fact]
    public async Task SessionReleaseSendsItsIdsAsHeadersAndNeedsAConfirmation()
    {
        var (client, handler) = Client(HttpStatusCode.OK, "{\"status\":\"released\"}");
        // The leading space on the key is trimmed in the Authorization parameter; the session id
        // travels as a header and the request has no body.
        await client.ReleaseSessionAsync(" " + Key, Device, "S1");
        HttpRequestMessage request = handler.Sent[0].Request;
        Assert.Equal(StringTable.Mi(), request.RequestUri!.ToString());
        Assert.Equal(Key, request.Headers.Authorization!.Parameter);
        Assert.Equal("S1", request.Headers.GetValues(StringTable.MJ()).Single());
        Assert.Null(handler.Sent[0].Body);

        // Release needs a released status in a 200 answer: active counts as unconfirmed, malformed
        // JSON is a failure of its own, and a 403 fails with its code even though the body says
        // released.
        var (unconfirmed, _) = Client(HttpStatusCode.OK, "{\"status\":\"active\"}");
        Assert.Equal(StringTable.ML(), (await Assert.ThrowsAsync<IOException>(() => unconfirmed.ReleaseSessionAsync(Key, Device, "S1"))).Message);
        var (broken, _) = Client(HttpStatusCode.OK, "{");
        Assert.Equal(StringTable.Ml(), (await Assert.ThrowsAsync<IOException>(() => broken.ReleaseSessionAsync(Key, Device, "S1"))).Message);
        var (refused, _) = Client(HttpStatusCode.Forbidden, "{\"status\":\"released\"}");
        Assert.Equal(StringTable.Mj() + "403" + StringTable.MK(), (await Assert.ThrowsAsync<IOException>(() => refused.ReleaseSessionAsync(Key, Device, "S1"))).Message);
    }

    /// <summary>
    /// Finds the public static accessor by name and invokes it with no arguments; a name that
    /// matches no method fails the test with a NullReferenceException from the null-forgiving
    /// operators.
    /// </summary>
    private static string Message(string accessor) =>
        (string)typeof(StringTable).GetMethod(accessor)!.Invoke(null, null)!;
}
