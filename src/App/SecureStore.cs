/*
 * Keeps a session token in a per-user file under local application data, encrypted with Windows
 * DPAPI for the current user so that only that account can decrypt it. Load returns null instead
 * of throwing when the file is absent, unreadable or fails to decrypt, while Save lets its
 * failures propagate.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace App;

internal static class SecureStore
{
    private static string FileName =>
        Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "Halvorix",
            "orlenby.sc-map-bot.session");

    internal static string? Load() => LoadFile(FileName);

    internal static string? LoadFile(string path)
    {
        try
        {
            if (!File.Exists(path))
                return null;

            byte[] file = File.ReadAllBytes(path);
            byte[] plain = ProtectedData.Unprotect(
                file,
                optionalEntropy: null,
                DataProtectionScope.CurrentUser);

            return Encoding.UTF8.GetString(plain);
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException or CryptographicException)
        {
            return null;
        }
    }

    internal static void Save(string sessionToken) => SaveFile(FileName, sessionToken);

    internal static void SaveFile(string path, string sessionToken)
    {
        byte[] plain = Encoding.UTF8.GetBytes(sessionToken);
        byte[] protectedBytes = ProtectedData.Protect(
            plain,
            optionalEntropy: null,
            DataProtectionScope.CurrentUser);

        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        string tempPath = path + ".tmp";
        File.WriteAllBytes(tempPath, protectedBytes);
        // Writing to a temporary file first means the real file is replaced only after the full
        // ciphertext is on disk.
        File.Move(tempPath, path, overwrite: true);
    }
}
