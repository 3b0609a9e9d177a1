/*
 * Tests several static helpers of the automation library: a registry that routes requests and
 * trace receipts to per-key client delegates, a hit mask made of padded point blocks, a store that
 * keeps a token in a file, DPI scaling and a glow painter. ClientRegistry is static and so shared
 * by every test, which is why each registry test unregisters the key it registered before it ends.
 * The HitMask tests pin exact inclusive and exclusive edges with hand-traced coordinates, and the
 * glow test scans every pixel of a bitmap to find where drawing landed.
 */
using System.Drawing;
using System.IO;
using System.Text.Json;
using App.Automation;
using Automation;
using Localization;
using Xunit;

namespace App.Tests;

public class LibraryTests : TableTests
{
    /// <summary>
    /// Clone detaches the element from the document that the using declaration disposes on return;
    /// an element still tied to that document would throw once read.
    /// </summary>
    private static JsonElement Json(string text)
    {
        using JsonDocument document = JsonDocument.Parse(text);
        return document.RootElement.Clone();
    }

    [Fact]
    public async Task ARequestRunsThroughItsRegisteredKeyUntilUnregistered()
    {
        // The delegate echoes the requested method name, so the reply proves which registered
        // client handled the call.
        string key = ClientRegistry.Register((method, _) => Task.FromResult(Json($"{{\"ran\":\"{method}\"}}")));
        Assert.True(ClientRegistry.IsPrefixedId(key));
        Assert.False(ClientRegistry.IsPrefixedId("other"));
        Assert.Equal("ping", (await ClientRegistry.SendRequest(key, "ping", CancellationToken.None)).GetProperty("ran").GetString());
        ClientRegistry.Unregister(key);
        // The lambda discards the task and Assert.Throws is synchronous, so an unknown key must
        // fail before SendRequest hands back a task, not inside the task.
        Assert.Equal(StringTable.cA(), Assert.Throws<IOException>(() => { _ = ClientRegistry.SendRequest(key, "ping", CancellationToken.None); }).Message);
    }

    [Fact]
    public void ACancelledRequestNeverReachesTheClient()
    {
        bool reached = false;
        string key = ClientRegistry.Register((_, _) =>
        {
            reached = true;
            return Task.FromResult(Json("{}"));
        });
        using CancellationTokenSource cancelled = new();
        cancelled.Cancel();
        // Cancellation is likewise checked up front and thrown synchronously, and the reached flag
        // confirms the delegate never started.
        Assert.Throws<OperationCanceledException>(() => { _ = ClientRegistry.SendRequest(key, "ping", cancelled.Token); });
        Assert.False(reached);
        ClientRegistry.Unregister(key);
    }

    [Fact]
    public void AReceiptCarriesTheLastFrameAndItsOwnFields()
    {
        List<JsonElement> traced = [];
        string key = ClientRegistry.Register((_, _) => Task.FromResult(Json("{}")), traced.Add);
        ClientRegistry.RecordReceipt(key, Json("{\"id\":5,\"event\":\"old\"}"));
        // Exactly one receipt arrives for the recorded frame; it keeps the frame's id, 5, and adds
        // fields whose names and values come from the string table.
        JsonElement receipt = Assert.Single(traced);
        Assert.Equal(5, receipt.GetProperty("id").GetInt32());
        Assert.Equal(StringTable.CX(), receipt.GetProperty(StringTable.CY()).GetString());
        Assert.Equal(StringTable.Cx(), receipt.GetProperty(StringTable.Cy()).GetString());
        // This field must be present with a JSON null value, which differs from being absent; the
        // next line only checks that another field exists.
        Assert.Equal(JsonValueKind.Null, receipt.GetProperty(StringTable.Cz()).ValueKind);
        Assert.True(receipt.TryGetProperty(StringTable.CZ(), out _));
        ClientRegistry.Unregister(key);
        // A late frame for a removed key is traced nowhere and brings nothing back.
        ClientRegistry.RecordReceipt(key, Json("{\"id\":6}"));
        Assert.Single(traced);
    }

    [Fact]
    public void AThrowingTraceSinkNeverFailsTheCaller()
    {
        // The sink throws on every call, and the test passes just by reaching its end, so
        // NotifyTrace and SendReceipt must absorb sink failures.
        string key = ClientRegistry.Register((_, _) => Task.FromResult(Json("{}")), _ => throw new InvalidOperationException());
        ClientRegistry.NotifyTrace(key, Json("{}"));
        ClientRegistry.SendReceipt(key, "code", "message", new { detail = 1 });
        ClientRegistry.Unregister(key);
    }

    [Fact]
    public void AMaskHoldsAThreeByThreeBlockAroundEachPoint()
    {
        // Points are offsets from the origin (10, 20) inside a 5 by 5 area: (0, 0) lands on (10,
        // 20) and covers x 9 to 11, y 19 to 21; (4, 4) lands on (14, 24) and covers x 13 to 15, y
        // 23 to 25. So (12, 22) falls between the two blocks, while (16, 25) and (8, 19) sit one
        // cell past an edge.
        HitMask mask = new(10, 20, 5, 5, [(0, 0), (4, 4)]);
        Assert.True(mask.Contains(9, 19));
        Assert.True(mask.Contains(11, 21));
        Assert.False(mask.Contains(12, 22));
        Assert.True(mask.Contains(15, 25));
        Assert.False(mask.Contains(16, 25));
        Assert.False(mask.Contains(8, 19));
    }

    [Fact]
    public void OverlapsTestsThePaddedBoxAndTouchingIsNoOverlap()
    {
        // With no points the mask still has a box: the 5 by 5 area padded by one cell on every
        // side, x 9 to 15 and y 19 to 25. A 3 by 3 box at (15, 25) shares the cell (15, 25); at
        // (16, 20) it starts just past x 15 and at (6, 20) it ends at x 8, so both only touch,
        // while (7, 20) reaches x 9.
        HitMask mask = new(10, 20, 5, 5, []);
        Assert.True(mask.Overlaps(15, 25, 3, 3));
        Assert.False(mask.Overlaps(16, 20, 3, 3));
        Assert.False(mask.Overlaps(6, 20, 3, 3));
        Assert.True(mask.Overlaps(7, 20, 3, 3));
        Assert.False(mask.Overlaps(10, 26, 3, 3));
    }

    /// <summary>
    /// Rows show that a height of 30 needs a width of 17, that 16 is too little, and that a height
    /// of 0 is refused even with width 5.
    /// </summary>
    [Theory]
    [InlineData(9, 10, false)]
    [InlineData(11, 20, false)]
    [InlineData(17, 30, true)]
    [InlineData(16, 30, false)]
    [InlineData(5, 0, false)]
    public void ARadiusNeedsEnoughWidthForItsHeight(int dx, int dy, bool valid)
    {
        Assert.Equal(valid, HitMask.IsValidRadius(dx, dy));
    }

    [Fact]
    public void ASavedTokenLoadsBackAndAnUnreadableFileIsNoSession()
    {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        string path = Path.Combine(folder, "store", "session");
        try
        {
            SecureStore.SaveFile(path, "token-1");
            // Saving twice checks that the later token replaces the earlier one; the raw-text
            // check shows the file never holds the token as plain text.
            SecureStore.SaveFile(path, "token-2");
            Assert.Equal("token-2", SecureStore.LoadFile(path));
            Assert.DoesNotContain("token-2", File.ReadAllText(path));
            // Three arbitrary bytes make the content unreadable; loading must then return null
            // rather than throw, just as it does for a missing file.
            File.WriteAllBytes(path, [1, 2, 3]);
            Assert.Null(SecureStore.LoadFile(path));
            Assert.Null(SecureStore.LoadFile(path + ".missing"));
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }

    /// <summary>
    /// 5 at 144 dpi is 5 * 144 / 96 = 7.5, which rounds away from zero to 8; dpi 0 gives 0, which
    /// is raised to the floor of 1.
    /// </summary>
    [Theory]
    [InlineData(5, 144, 8)]
    [InlineData(3, 0, 1)]
    public void DpiScalingRoundsHalvesAwayFromZeroAndNeverGoesBelowOne(int value, int dpi, int expected)
    {
        Assert.Equal(expected, DpiScaler.ScaleValue(value, dpi));
    }

    [Fact]
    public void TheGlowIsDrawnInsideItsBounds()
    {
        using Bitmap bitmap = new(60, 40);
        using (Graphics graphics = Graphics.FromImage(bitmap))
        {
            graphics.Clear(Color.Black);
            BorderGlow.DrawGlowBorder(graphics, new Rectangle(10, 10, 40, 20), 2, 96);
        }
        bool outside = false;
        bool inside = false;
        for (int y = 0; y < bitmap.Height; y++)
        {
            for (int x = 0; x < bitmap.Width; x++)
            {
                // Any pixel that is no longer black counts as lit, whatever its colour or alpha.
                bool lit = bitmap.GetPixel(x, y).ToArgb() != Color.Black.ToArgb();
                bool within = x >= 10 && x < 50 && y >= 10 && y < 30;
                outside |= lit && !within;
                inside |= lit && within;
            }
        }
        Assert.True(inside);
        Assert.False(outside);
        using Bitmap tiny = new(4, 4);
        using Graphics small = Graphics.FromImage(tiny);
        // A new bitmap starts fully transparent, so alpha 0 at (1, 1) shows that a 2 by 2
        // rectangle gets no paint at that pixel.
        BorderGlow.DrawGlowBorder(small, new Rectangle(0, 0, 2, 2), 2, 96);
        Assert.Equal(0, tiny.GetPixel(1, 1).A);
    }
}
