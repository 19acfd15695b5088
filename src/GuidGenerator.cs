using System;
using System.Security.Cryptography;
using System.Text;

public static class GuidGenerator
{
    public static Guid CreateGuidFromHostname(string hostname)
    {
        using (SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider())
        {
            // Convert hostname to byte array
            byte[] hostnameBytes = Encoding.UTF8.GetBytes(hostname);

            // Compute hash
            byte[] hashBytes = sha1.ComputeHash(hostnameBytes);

            // Create a 16-byte array from the hash
            byte[] guidBytes = new byte[16];
            // SHA-1 yields 20 bytes and only the first 16 are kept, so the same hostname always
            // maps to the same Guid. Case and whitespace are hashed as given, so "HOST1" and
            // "host1" give different Guids. No version or variant bits are set.
            Array.Copy(hashBytes, guidBytes, 16);

            // Convert byte array to GUID
            return new Guid(guidBytes);
        }
    }
}
