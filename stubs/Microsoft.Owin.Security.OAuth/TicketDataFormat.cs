// Part of the stand-in for the package Microsoft.Owin.Security: turns a ticket into a protected text
// token and back, as its TicketDataFormat does with the host's data protection.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;

namespace Microsoft.Owin.Security
{
    /// <summary>
    /// Tokens are the serialised ticket, protected with DPAPI (ProtectedData, current user) under
    /// the purpose given, and written as URL-safe base64. A token that cannot be read gives null.
    /// </summary>
    internal sealed class TicketDataFormat
    {
        private const int kFormatVersion = 1;
        private readonly byte[] _entropy;

        public TicketDataFormat(string purpose)
        {
            _entropy = Encoding.UTF8.GetBytes(purpose);
        }

        public string Protect(AuthenticationTicket ticket)
        {
            byte[] protectedData = ProtectedData.Protect(Serialize(ticket), _entropy, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(protectedData).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        public AuthenticationTicket Unprotect(string protectedText)
        {
            if (string.IsNullOrEmpty(protectedText))
            {
                return null;
            }

            try
            {
                string base64 = protectedText.Replace('-', '+').Replace('_', '/');
                base64 += new string('=', (4 - base64.Length % 4) % 4);
                return Deserialize(ProtectedData.Unprotect(Convert.FromBase64String(base64), _entropy, DataProtectionScope.CurrentUser));
            }
            catch (FormatException)
            {
                return null;
            }
            catch (CryptographicException)
            {
                return null;
            }
            catch (IOException)
            {
                return null;
            }
        }

        private static byte[] Serialize(AuthenticationTicket ticket)
        {
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8))
            {
                ClaimsIdentity identity = ticket.Identity;
                writer.Write(kFormatVersion);
                writer.Write(identity.AuthenticationType ?? string.Empty);
                writer.Write(identity.NameClaimType);
                writer.Write(identity.RoleClaimType);
                writer.Write(identity.Claims is ICollection<Claim> ? ((ICollection<Claim>)identity.Claims).Count : new List<Claim>(identity.Claims).Count);
                foreach (Claim claim in identity.Claims)
                {
                    writer.Write(claim.Type);
                    writer.Write(claim.Value);
                    writer.Write(claim.ValueType);
                    writer.Write(claim.Issuer);
                    writer.Write(claim.OriginalIssuer);
                }
                writer.Write(ticket.Properties.Dictionary.Count);
                foreach (KeyValuePair<string, string> property in ticket.Properties.Dictionary)
                {
                    writer.Write(property.Key);
                    writer.Write(property.Value ?? string.Empty);
                }
                writer.Flush();
                return stream.ToArray();
            }
        }

        private static AuthenticationTicket Deserialize(byte[] data)
        {
            using (BinaryReader reader = new BinaryReader(new MemoryStream(data), Encoding.UTF8))
            {
                if (reader.ReadInt32() != kFormatVersion)
                {
                    return null;
                }
                string authenticationType = reader.ReadString();
                string nameClaimType = reader.ReadString();
                string roleClaimType = reader.ReadString();
                ClaimsIdentity identity = new ClaimsIdentity(authenticationType == string.Empty ? null : authenticationType, nameClaimType, roleClaimType);
                int claimCount = reader.ReadInt32();
                for (int i = 0; i < claimCount; i++)
                {
                    string type = reader.ReadString();
                    string value = reader.ReadString();
                    string valueType = reader.ReadString();
                    string issuer = reader.ReadString();
                    string originalIssuer = reader.ReadString();
                    identity.AddClaim(new Claim(type, value, valueType, issuer, originalIssuer));
                }
                var properties = new Dictionary<string, string>(StringComparer.Ordinal);
                int propertyCount = reader.ReadInt32();
                for (int i = 0; i < propertyCount; i++)
                {
                    string key = reader.ReadString();
                    properties[key] = reader.ReadString();
                }
                return new AuthenticationTicket(identity, new AuthenticationProperties(properties));
            }
        }
    }
}
