// A stand-in for System.Web.Helpers.AntiForgery (ASP.NET Web Pages), written from the web site's callers
// (CMSMasterPage, CMSWindowUploadMaster): a page keeps the pair of tokens in its view state and checks the
// posted pair at PreLoad.
using System.Security.Cryptography;
using System.Text;

namespace System.Web.Helpers
{
    /// <summary>
    /// Tokens against cross-site request forgery: a random cookie token, and a form token that binds the cookie
    /// token to the signed-in user with a key of this application.
    /// </summary>
    public static class AntiForgery
    {
        private const int TokenLength = 16;

        private static readonly byte[] _key = NewRandomBytes(32);

        /// <summary>
        /// Gives the cookie token (oldCookieToken again when it is a token, else a new one) and the form token
        /// that goes with it for the current user.
        /// </summary>
        public static void GetTokens(string oldCookieToken, out string newCookieToken, out string formToken)
        {
            newCookieToken = IsCookieToken(oldCookieToken) ? oldCookieToken : Convert.ToBase64String(NewRandomBytes(TokenLength));
            formToken = FormTokenFor(newCookieToken, CurrentUserName());
        }

        /// <summary>Throws when the form token is not the one the cookie token and the current user give.</summary>
        public static void Validate(string cookieToken, string formToken)
        {
            if (!IsCookieToken(cookieToken) || string.IsNullOrEmpty(formToken) ||
                !FixedTimeEquals(FormTokenFor(cookieToken, CurrentUserName()), formToken))
            {
                throw new HttpException(400, "The anti-forgery token could not be validated.");
            }
        }

        private static string FormTokenFor(string cookieToken, string userName)
        {
            using (HMACSHA256 hmac = new HMACSHA256(_key))
            {
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(cookieToken + "\n" + userName)));
            }
        }

        private static bool IsCookieToken(string token)
        {
            if (string.IsNullOrEmpty(token))
            {
                return false;
            }
            try
            {
                return Convert.FromBase64String(token).Length == TokenLength;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        private static string CurrentUserName()
        {
            HttpContext context = HttpContext.Current;
            return context != null && context.User != null && context.User.Identity.IsAuthenticated ? context.User.Identity.Name : string.Empty;
        }

        private static bool FixedTimeEquals(string a, string b)
        {
            if (a.Length != b.Length)
            {
                return false;
            }
            int difference = 0;
            for (int i = 0; i < a.Length; i++)
            {
                difference |= a[i] ^ b[i];
            }
            return difference == 0;
        }

        private static byte[] NewRandomBytes(int count)
        {
            byte[] bytes = new byte[count];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(bytes);
            }
            return bytes;
        }
    }
}
