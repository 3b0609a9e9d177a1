/*
 * Talks to an HTTP licensing service to check the latest version id, activate a license on a
 * device, start, refresh and release sessions, and fetch license or device status. Each network
 * method validates its arguments, sends one request through the shared or injected HttpClient,
 * reads the body and passes it to a static parser. The parsers turn JSON into a result record or
 * throw IOException, so callers mostly see one exception type; RefreshSessionAsync raises
 * SessionLostException instead. CheckVersionAsync also builds a diagnostic trace in
 * VersionCheckDetails, replaced on every call. ValidateLicenseAsync chains ActivateAsync and
 * GetFullStatusAsync.
 */
namespace App {
    using System.Globalization;
    using System.IO;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Collections.Concurrent;
    using System.Security.Cryptography;
    using System.Text;
    using System.Text.Json;
    using App.Automation;
    using Localization;
    using Microsoft.Win32;
    internal sealed class LicenseClient {
        /// <summary>
        /// Upper bound on any remaining-seconds value accepted by the parsers: 100 × 365.25 × 86400
        /// = 3155760000, a hundred Julian years in seconds.
        /// </summary>
        private const long MaximumSeconds = 3155760000L;
        /// <summary>
        /// Redirects are off, so a 3xx reply comes back as a non-success status instead of being
        /// followed. The 15-second timeout applies per request, and all instances built without a
        /// client share this one instance.
        /// </summary>
        private static readonly HttpClient Shared = new(new HttpClientHandler { AllowAutoRedirect = false })
        {
            Timeout = TimeSpan.FromSeconds(15)
        };
        /// <summary>
        /// Either the injected client or Shared; its Timeout is what the version trace reports.
        /// </summary>
        private readonly HttpClient http;
        /// <summary>
        /// Holds the StringTable.cR() text until the first CheckVersionAsync call; after that it is
        /// written only in that method's finally block.
        /// </summary>
        internal string VersionCheckDetails { get; private set; } = StringTable.cR();
        /// <summary>
        /// A caller-supplied client replaces Shared entirely, including its timeout and redirect
        /// settings.
        /// </summary>
        internal LicenseClient(HttpClient? client = null) {
            http = client ?? Shared;
        }

        /// <summary>
        /// Ids below 1 are rejected before any trace or request is made. The trace records the
        /// request, the response metadata, the parsed id or the exception chain.
        /// </summary>
        internal async Task<int> CheckVersionAsync(int localVersionId, CancellationToken token = default) {
            if (localVersionId < 1) throw new ArgumentOutOfRangeException(StringTable.lS());
            StringBuilder details = new();
            details.Append(StringTable.ls());
            // UTC timestamp, formatted with the pattern from StringTable.IB().
            details.AppendLine(DateTimeOffset.UtcNow.ToString(StringTable.IB()));
            details.AppendLine(StringTable.lT());

            details.Append(StringTable.lt());
            details.AppendLine($"{localVersionId}");

            details.Append(StringTable.lU());
            // With the shared client this records 15.
            details.Append($"{http.Timeout.TotalSeconds}");
            details.AppendLine(StringTable.lu());
            try {
                using HttpRequestMessage request = new(HttpMethod.Get, StringTable.lV());
                request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(StringTable.lR()));
                using HttpResponseMessage response = await http.SendAsync(request, token);
                details.Append(StringTable.lv());
                details.Append($"{(int)response.StatusCode}");
                details.Append(StringTable.i());
                details.AppendLine($"{response.ReasonPhrase}");
                details.Append(StringTable.lW());
                details.AppendLine($"{response.Version}");
                details.Append(StringTable.lw());
                details.AppendLine($"{response.Content.Headers.ContentType}");
                details.Append(StringTable.lX());
                details.AppendLine($"{response.Content.Headers.ContentLength}");
                // Only these four response headers are copied, with multiple values joined by the
                // StringTable.Gq() separator.
                foreach (string headerName in new[] { StringTable.lx(), StringTable.lY(), StringTable.ly(), StringTable.lZ() })
                    if (response.Headers.TryGetValues(headerName, out IEnumerable<string>? values))
                        details.AppendLine($"{headerName}{StringTable.BH()}{string.Join(StringTable.Gq(), values)}");
                // Thrown inside the try, so the catch below logs it and rethrows it like a
                // transport error.
                if (!response.IsSuccessStatusCode) throw new IOException($"{StringTable.lz()}{(int)response.StatusCode}{StringTable.bC()}");
                string body = await response.Content.ReadAsStringAsync(token);
                details.Append(StringTable.MA());
                details.AppendLine($"{body.Length}");
                // A malformed or out-of-range body throws IOException here, which is also caught
                // and logged.
                int versionId = ParseVersionId(body);
                details.Append(StringTable.Ma());
                details.AppendLine($"{versionId}");
                return versionId;
            } catch (Exception ex) when (ex is IOException or HttpRequestException or OperationCanceledException) {
                // Walks the whole InnerException chain, writing one line per level with type name,
                // HResult in the StringTable.MB() format, and message.
                for (Exception? e = ex; e != null; e = e.InnerException) {
                    details.Append(e.GetType().Name);
                    details.Append(StringTable.jU());
                    details.Append(e.HResult.ToString(StringTable.MB()));
                    details.Append(StringTable.Mb());
                    details.AppendLine(e.Message);
                    if (e is HttpRequestException requestError) {
                        details.Append(StringTable.MC());
                        details.AppendLine($"{requestError.HttpRequestError}");
                    }
                }
                // Rethrow keeps the original exception and stack trace for the caller.
                throw;
            } finally {
                // Runs on success, on logged failures and on unlogged ones, so the property always
                // reflects the latest attempt.
                VersionCheckDetails = details.ToString();
            }
        }

        /// <summary>
        /// Accepts a bare number, a numeric string, or an object whose StringTable.cr() property
        /// holds either. For example, 42, "42", or an object with that property set to 42 all yield
        /// 42. Zero, negatives, fractions and values beyond Int32 throw IOException, and invalid
        /// JSON becomes IOException wrapping the JsonException.
        /// </summary>
        internal static int ParseVersionId(string json) {
            try {
                using JsonDocument document = JsonDocument.Parse(json);
                JsonElement root = document.RootElement;
                // An object without the property keeps root as the object, which then matches
                // neither branch and throws.
                if (root.ValueKind == JsonValueKind.Object && root.TryGetProperty(StringTable.cr(), out JsonElement versionElement))
                    root = versionElement;
                if (root.ValueKind == JsonValueKind.Number && root.TryGetInt32(out int versionId) && versionId > 0)
                    return versionId;
                // NumberStyles.None allows digits only, so "+5", " 5" and "5.0" are rejected.
                if (root.ValueKind == JsonValueKind.String && int.TryParse(root.GetString(), NumberStyles.None, CultureInfo.InvariantCulture, out versionId) && versionId > 0)
                    return versionId;
                throw new IOException(StringTable.cS());
            } catch (JsonException ex) {
                throw new IOException(StringTable.cs(), ex);
            }
        }

        /// <summary>
        /// Trims the license but sends the device string as given, together with StringTable.lq()
        /// and the constant 9, which ParseSessionResult also requires as the version.
        /// </summary>
        internal async Task<ActivationResult> ActivateAsync(string license, string device, CancellationToken token = default) {
            ValidateInput(license, device);
            using HttpRequestMessage request = new(HttpMethod.Post, StringTable.lQ());
            request.Content = new StringContent(JsonSerializer.Serialize(new ActivationRequest(license.Trim(), device, StringTable.lq(), 9)), Encoding.UTF8, StringTable.lR());
            using HttpResponseMessage response = await http.SendAsync(request, token);
            string body = await response.Content.ReadAsStringAsync(token);
            ActivationResult result;
            // The body is parsed before the status code is checked so that a readable status from
            // an error reply can be used. If parsing fails on an error status, the exception is
            // replaced by one carrying the HTTP code; on a success status the parse error
            // propagates unchanged.
            try { result = ParseLicenseResponse(body); }
            catch (IOException) when (!response.IsSuccessStatusCode) { throw new IOException($"{StringTable.lr()}{(int)response.StatusCode}{StringTable.bC()}"); }
            // A 409 Conflict whose status is StringTable.Dk() counts as a normal result, not a
            // failure.
            if (response.StatusCode == HttpStatusCode.Conflict && result.Status == StringTable.Dk())
                return result;
            // Any other non-success reply fails with both the HTTP code and the parsed status in
            // the message.
            if (!response.IsSuccessStatusCode) throw new IOException($"{StringTable.lr()}{(int)response.StatusCode}{StringTable.BH()}{result.Status}{StringTable.bC()}");
            return result;
        }

        /// <summary>
        /// A second request is made only when activation returns StringTable.cX().
        /// ParseLicenseResponse demotes that status to StringTable.cx() when seconds are zero, so
        /// the full status is fetched only for a positive remaining time; other results are
        /// returned as activation gave them.
        /// </summary>
        internal async Task<ActivationResult> ValidateLicenseAsync(string license, string device, CancellationToken token = default) {
            ActivationResult result = await ActivateAsync(license, device, token);
            return result.Status == StringTable.cX() ? await GetFullStatusAsync(license, device, token) : result;
        }

        /// <summary>
        /// Every failure is reported as SessionLostException: a non-success code, a status other
        /// than StringTable.cX(), a changed session id, or a parse error.
        /// </summary>
        internal async Task<SessionResult> RefreshSessionAsync(string license, string device, string sessionId, CancellationToken token = default) {
            ValidateInput(license, device, sessionId);
            using HttpRequestMessage request = new(HttpMethod.Post, StringTable.MG());
            request.Content = new StringContent(JsonSerializer.Serialize(new SessionRefreshRequest(license.Trim(), device, sessionId, 9)), Encoding.UTF8, StringTable.lR());
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(StringTable.lR()));
            using HttpResponseMessage response = await http.SendAsync(request, token);
            string body = await response.Content.ReadAsStringAsync(token);
            SessionResult result;
            try {
                result = ParseSessionResult(body);
                // ParseSessionResult returns only StringTable.Db() or StringTable.cX() statuses,
                // so a Db reply always ends the session here, even with HTTP 200.
                if (!response.IsSuccessStatusCode || result.Status != StringTable.cX())
                    throw new SessionLostException(StringTable.Mg() + result.Status + StringTable.bC());
                // The server must echo the caller's session id exactly, compared ordinally; a
                // different id ends the session.
                if (result.SessionId != null && !string.Equals(result.SessionId, sessionId, StringComparison.Ordinal))
                    throw new SessionLostException(StringTable.MH());
            } catch (IOException ex) when (!(ex is SessionLostException)) {
                // SessionLostException from the checks above is excluded by the filter, so it is
                // not wrapped twice. Parse errors are rewrapped with the HTTP code and the
                // parser's message.
                throw new SessionLostException(StringTable.Mh() + (int)response.StatusCode + StringTable.MI() + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Sends credentials in headers with no body: the trimmed license as an Authorization value
        /// under scheme StringTable.ME(), and the device and session id as custom headers. Success
        /// needs a 2xx code and a JSON object whose StringTable.cW() property equals
        /// StringTable.Mk().
        /// </summary>
        internal async Task ReleaseSessionAsync(string license, string device, string sessionId, CancellationToken token = default) {
            ValidateInput(license, device, sessionId);
            using HttpRequestMessage request = new(HttpMethod.Post, StringTable.Mi());
            request.Headers.Authorization = new AuthenticationHeaderValue(StringTable.ME(), license.Trim());
            request.Headers.Add(StringTable.Me(), device);
            request.Headers.Add(StringTable.MJ(), sessionId);
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(StringTable.lR()));
            using HttpResponseMessage response = await http.SendAsync(request, token);
            string body = await response.Content.ReadAsStringAsync(token);
            if (!response.IsSuccessStatusCode)
                throw new IOException($"{StringTable.Mj()}{(int)response.StatusCode}{StringTable.MK()}");
            try {
                using JsonDocument document = JsonDocument.Parse(body);
                // Invalid JSON is mapped to IOException without keeping the JsonException as inner
                // exception.
                if (document.RootElement.ValueKind != JsonValueKind.Object
                    || !document.RootElement.TryGetProperty(StringTable.cW(), out JsonElement statusElement)
                    || statusElement.GetString() != StringTable.Mk())
                    throw new IOException(StringTable.ML());
            } catch (JsonException) { throw new IOException(StringTable.Ml()); }
        }

        /// <summary>
        /// Parse failures are split by HTTP code: 409 gets its own message, other error codes share
        /// StringTable.MN(), and on a success code the parser's IOException propagates unchanged.
        /// </summary>
        internal async Task<SessionResult> StartSessionAsync(string license, string device, string sessionId, CancellationToken token = default) {
            ValidateInput(license, device, sessionId);
            using HttpRequestMessage request = new(HttpMethod.Post, StringTable.MM());
            request.Content = new StringContent(JsonSerializer.Serialize(new SessionStartRequest(license.Trim(), device, StringTable.lq(), sessionId, 9)), Encoding.UTF8, StringTable.lR());
            using HttpResponseMessage response = await http.SendAsync(request, token);
            string body = await response.Content.ReadAsStringAsync(token);
            SessionResult result;
            try { result = ParseSessionResult(body); }
            catch (IOException) when (response.StatusCode == HttpStatusCode.Conflict) { throw new IOException(StringTable.Mm()); }
            catch (IOException) when (!response.IsSuccessStatusCode) { throw new IOException(StringTable.MN()); }
            // Checked before the HTTP code, so a StringTable.Db() reply in an error response still
            // gives the retry message. For example, RetryAfterSeconds 120 produces
            // StringTable.MO() + "120" + StringTable.Mo(); zero falls back to StringTable.Mn().
            if (result.Status == StringTable.Db()) {
                string message = result.RetryAfterSeconds > 0 ? StringTable.MO() + result.RetryAfterSeconds + StringTable.Mo() : StringTable.Mn();
                throw new IOException(message);
            }
            if (!response.IsSuccessStatusCode) throw new IOException(StringTable.MN());
            // For a StringTable.cX() result the parser already guarantees a non-blank id, so this
            // only catches a server that assigned a different one.
            if (result.SessionId != null && !string.Equals(result.SessionId, sessionId, StringComparison.Ordinal))
                throw new IOException(StringTable.MH());
            return result;
        }

        /// <summary>
        /// Needs only the device, not a license. A blank device reuses the StringTable.cU() message
        /// also thrown by GetMachineFingerprint, and error replies are rejected before their body
        /// is parsed.
        /// </summary>
        internal async Task<LicenseResult> GetDeviceStatusAsync(string device, CancellationToken token = default) {
            if (string.IsNullOrWhiteSpace(device)) throw new IOException(StringTable.cU());
            using HttpRequestMessage request = new(HttpMethod.Post, StringTable.MP());
            request.Content = new StringContent(JsonSerializer.Serialize(new DeviceStatusRequest(device, StringTable.lq(), 9)), Encoding.UTF8, StringTable.lR());
            using HttpResponseMessage response = await http.SendAsync(request, token);
            string body = await response.Content.ReadAsStringAsync(token);
            if (!response.IsSuccessStatusCode) throw new IOException($"{StringTable.Mp()}{(int)response.StatusCode}{StringTable.bC()}");
            return ParseDeviceStatus(body);
        }

        /// <summary>
        /// Reads a string value from the 64-bit registry view of HKLM whatever the process bitness.
        /// A missing key, a missing or non-string value, or a blank one throws IOException. The
        /// value is trimmed, lowercased invariantly, prefixed with StringTable.cu(), UTF-8 encoded
        /// and SHA-256 hashed, giving 64 uppercase hex characters; ids differing only in case or
        /// surrounding whitespace give the same fingerprint.
        /// </summary>
        internal static string GetMachineFingerprint() {
            using RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            using RegistryKey? subKey = baseKey.OpenSubKey(StringTable.cT());
            string? machineId = subKey?.GetValue(StringTable.ct()) as string;
            if (string.IsNullOrWhiteSpace(machineId))
                throw new IOException(StringTable.cU());
            return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(StringTable.cu() + machineId.Trim().ToLowerInvariant())));
        }

        /// <summary>
        /// Full variant: uses the StringTable.Mc() path suffix and parses with
        /// ParseLicenseResponse.
        /// </summary>
        internal Task<ActivationResult> GetFullStatusAsync(string license, string device, CancellationToken token = default)
            => FetchStatusAsync(license, device, false, token);

        /// <summary>
        /// Lightweight variant: uses the StringTable.MD() path suffix and parses with
        /// ParseLightweightStatus.
        /// </summary>
        internal Task<ActivationResult> GetLightStatusAsync(string license, string device, CancellationToken token = default)
            => FetchStatusAsync(license, device, true, token);

        /// <summary>
        /// The body is a bare JSON value. null gives (StringTable.DI(), 0), and a string equal to
        /// StringTable.cx() gives that status with 0. An integer in 0..MaximumSeconds gives
        /// StringTable.cX() if positive, otherwise StringTable.cx(); for example 3600 gives (cX,
        /// 3600) and 0 gives (cx, 0). Negatives, fractions, other strings, objects and arrays throw
        /// IOException.
        /// </summary>
        internal static ActivationResult ParseLightweightStatus(string json) {
            try {
                using JsonDocument document = JsonDocument.Parse(json);
                JsonElement root = document.RootElement;
                if (root.ValueKind == JsonValueKind.Null)
                    return new ActivationResult(StringTable.DI(), 0);
                if (root.ValueKind == JsonValueKind.String && root.GetString() == StringTable.cx())
                    return new ActivationResult(StringTable.cx(), 0);
                if (root.ValueKind == JsonValueKind.Number && root.TryGetInt64(out long seconds) && seconds is >= 0 and <= MaximumSeconds)
                    return new ActivationResult(seconds > 0 ? StringTable.cX() : StringTable.cx(), seconds);
                throw new IOException(StringTable.Di());
            } catch (JsonException) { throw new IOException(StringTable.DJ()); }
        }

        /// <summary>
        /// Expects JSON null or an object with a string status property. StringTable.DK(),
        /// StringTable.cx() and StringTable.Dk() are returned with 0 seconds, ignoring any seconds
        /// field. StringTable.cX() needs an integer seconds property within 0..MaximumSeconds and
        /// is demoted to StringTable.cx() when that value is 0. Any other status throws.
        /// </summary>
        internal static ActivationResult ParseLicenseResponse(string json) {
            try {
                using JsonDocument document = JsonDocument.Parse(json);
                JsonElement root = document.RootElement;
                if (root.ValueKind == JsonValueKind.Null)
                    return new ActivationResult(StringTable.DI(), 0);
                if (root.ValueKind != JsonValueKind.Object || !root.TryGetProperty(StringTable.cW(), out JsonElement statusElement)
                    || statusElement.ValueKind != JsonValueKind.String)
                    throw new IOException(StringTable.Dj());
                string status = statusElement.GetString()!;
                if (status == StringTable.DK() || status == StringTable.cx() || status == StringTable.Dk())
                    return new ActivationResult(status, 0);
                if (status == StringTable.cX() && root.TryGetProperty(StringTable.cz(), out JsonElement secondsElement) && secondsElement.TryGetInt64(out long seconds) && seconds is >= 0 and <= MaximumSeconds)
                    return new ActivationResult(seconds > 0 ? StringTable.cX() : StringTable.cx(), seconds);
                throw new IOException(StringTable.DL());
            } catch (JsonException) { throw new IOException(StringTable.DJ()); }
        }

        /// <summary>
        /// The license is checked before it is trimmed, so a license with a trailing newline is
        /// rejected because of the control character, not trimmed away. A blank device or session
        /// id shares the single StringTable.cv() message.
        /// </summary>
        private static void ValidateInput(string license, string device, string sessionId) {
            if (string.IsNullOrWhiteSpace(license) || license.Any(char.IsControl))
                throw new IOException(StringTable.cV());
            if (string.IsNullOrWhiteSpace(device) || string.IsNullOrWhiteSpace(sessionId))
                throw new IOException(StringTable.cv());
        }

        /// <summary>
        /// Same license rule, but a blank device raises StringTable.cU() instead; the device is
        /// checked for blankness only, not for control characters.
        /// </summary>
        private static void ValidateInput(string license, string device) {
            if (string.IsNullOrWhiteSpace(license) || license.Any(char.IsControl))
                throw new IOException(StringTable.cV());
            if (string.IsNullOrWhiteSpace(device))
                throw new IOException(StringTable.cU());
        }

        /// <summary>
        /// Accepts only four statuses, and every one of them needs an integer seconds property
        /// within 0..MaximumSeconds. As in the other parsers, StringTable.cX() with 0 seconds
        /// becomes StringTable.cx().
        /// </summary>
        internal static LicenseResult ParseDeviceStatus(string json) {
            try {
                using JsonDocument document = JsonDocument.Parse(json);
                JsonElement root = document.RootElement;
                if (root.ValueKind != JsonValueKind.Object || !root.TryGetProperty(StringTable.cW(), out JsonElement statusElement)
                    || statusElement.ValueKind != JsonValueKind.String)
                    throw new IOException(StringTable.cw());
                string status = statusElement.GetString()!;
                if (status != StringTable.cX() && status != StringTable.cx() && status != StringTable.cY() && status != StringTable.cy())
                    throw new IOException($"{StringTable.cZ()}{status}{StringTable.bC()}");
                if (!root.TryGetProperty(StringTable.cz(), out JsonElement secondsElement) || !secondsElement.TryGetInt64(out long seconds) || seconds is < 0 or > MaximumSeconds)
                    throw new IOException(StringTable.DA());
                if (status == StringTable.cX() && seconds == 0)
                    status = StringTable.cx();
                return new LicenseResult(status, seconds);
            } catch (JsonException) { throw new IOException(StringTable.Da()); }
        }

        /// <summary>
        /// Only StringTable.Db() and StringTable.cX() replies parse; any other status throws
        /// IOException naming it.
        /// </summary>
        internal static SessionResult ParseSessionResult(string json) {
            try {
                using JsonDocument document = JsonDocument.Parse(json);
                JsonElement root = document.RootElement;
                if (root.ValueKind != JsonValueKind.Object || !root.TryGetProperty(StringTable.cW(), out JsonElement statusElement)
                    || statusElement.ValueKind != JsonValueKind.String)
                    throw new IOException(StringTable.DB());
                string status = statusElement.GetString()!;
                // A Db reply carries no session: seconds 0, null id, and the default lease 300 and
                // poll 60. Only the retry delay is read, defaulting to 0 and limited to 0..86400.
                if (status == StringTable.Db())
                    return new SessionResult(status, 0, null, 300, 60, ReadBoundedInt32(root, StringTable.DC(), 0, 0, 86400));
                if (status != StringTable.cX())
                    throw new IOException($"{StringTable.Dc()}{status}{StringTable.bC()}");
                // The version must be exactly 9, the same constant every request sends.
                if (!root.TryGetProperty(StringTable.cr(), out JsonElement versionElement) || !versionElement.TryGetInt32(out int version) || version != 9)
                    throw new IOException(StringTable.DD());
                // Unlike the other parsers, zero seconds is rejected here instead of being
                // demoted.
                if (!root.TryGetProperty(StringTable.cz(), out JsonElement secondsElement) || !secondsElement.TryGetInt64(out long seconds) || seconds <= 0 || seconds > MaximumSeconds)
                    throw new IOException(StringTable.Dd());
                int leaseSeconds = ReadBoundedInt32(root, StringTable.DE(), 300, 30, 86400);
                int pollSeconds = ReadBoundedInt32(root, StringTable.De(), 60, 1, 3600);
                // Polling must be strictly shorter than the lease: lease 30 with poll 29 passes,
                // while lease 30 with poll 30 throws.
                if (pollSeconds >= leaseSeconds) throw new IOException(StringTable.DF());
                string? sessionId = root.TryGetProperty(StringTable.Df(), out JsonElement sessionElement) && sessionElement.ValueKind == JsonValueKind.String
                    ? sessionElement.GetString() : null;
                if (string.IsNullOrWhiteSpace(sessionId)) throw new IOException(StringTable.DG());
                return new SessionResult(status, seconds, sessionId, leaseSeconds, pollSeconds, 0);
            } catch (JsonException) { throw new IOException(StringTable.Dg()); }
        }

        /// <summary>
        /// An absent property yields the default, which is not range-checked. A present value must
        /// be a whole Int32 within the inclusive range, or IOException is thrown naming the
        /// property.
        /// </summary>
        private static int ReadBoundedInt32(JsonElement root, string name, int defaultValue, int minimum, int maximum) {
            if (!root.TryGetProperty(name, out JsonElement element)) return defaultValue;
            if (!element.TryGetInt32(out int value) || value < minimum || value > maximum)
                throw new IOException(StringTable.DH() + name + StringTable.Dh());
            return value;
        }

        /// <summary>
        /// Only the license is validated here; the device is placed in a header as given. The
        /// license goes in Authorization and the version 9 in a header, and error replies are
        /// rejected with the fixed StringTable.Mf() message before the body is read.
        /// </summary>
        private async Task<ActivationResult> FetchStatusAsync(string license, string device, bool lightweight, CancellationToken token) {
            if (string.IsNullOrWhiteSpace(license) || license.Any(char.IsControl))
                throw new IOException(StringTable.cV());
            using HttpRequestMessage request = new(HttpMethod.Get, StringTable.Md() + (lightweight ? StringTable.MD() : StringTable.Mc()));
            request.Headers.Authorization = new AuthenticationHeaderValue(StringTable.ME(), license.Trim());
            request.Headers.Add(StringTable.Me(), device);
            // Formatted with the invariant culture so the header text is plain "9" whatever the
            // current culture.
            request.Headers.Add(StringTable.MF(), 9.ToString(CultureInfo.InvariantCulture));
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(StringTable.lR()));
            using HttpResponseMessage response = await http.SendAsync(request, token);
            if (!response.IsSuccessStatusCode) throw new IOException(StringTable.Mf());
            string body = await response.Content.ReadAsStringAsync(token);
            return lightweight ? ParseLightweightStatus(body) : ParseLicenseResponse(body);
        }

    }
}
