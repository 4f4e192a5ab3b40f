// A stand-in for Microsoft.Owin.Security.Infrastructure (package Microsoft.Owin.Security): the token
// provider interface and its contexts, only the members their callers use.
using System.Threading.Tasks;

namespace Microsoft.Owin.Security.Infrastructure
{
    /// <summary>
    /// Makes and reads the tokens (refresh tokens, authorisation codes) that an authorisation
    /// server hands out.
    /// </summary>
    public interface IAuthenticationTokenProvider
    {
        void Create(AuthenticationTokenCreateContext context);
        Task CreateAsync(AuthenticationTokenCreateContext context);
        void Receive(AuthenticationTokenReceiveContext context);
        Task ReceiveAsync(AuthenticationTokenReceiveContext context);
    }

    public class AuthenticationTokenCreateContext
    {
        private readonly TicketDataFormat _secureDataFormat;

        internal AuthenticationTokenCreateContext(IOwinContext context, TicketDataFormat secureDataFormat, AuthenticationTicket ticket)
        {
            OwinContext = context;
            _secureDataFormat = secureDataFormat;
            Ticket = ticket;
        }

        public IOwinContext OwinContext { get; private set; }

        public AuthenticationTicket Ticket { get; private set; }

        public string Token { get; private set; }

        public string SerializeTicket()
        {
            return _secureDataFormat.Protect(Ticket);
        }

        public void SetToken(string tokenValue)
        {
            Token = tokenValue;
        }
    }

    public class AuthenticationTokenReceiveContext
    {
        private readonly TicketDataFormat _secureDataFormat;

        internal AuthenticationTokenReceiveContext(IOwinContext context, TicketDataFormat secureDataFormat, string token)
        {
            OwinContext = context;
            _secureDataFormat = secureDataFormat;
            Token = token;
        }

        public IOwinContext OwinContext { get; private set; }

        public string Token { get; private set; }

        public AuthenticationTicket Ticket { get; private set; }

        public void DeserializeTicket(string protectedData)
        {
            Ticket = _secureDataFormat.Unprotect(protectedData);
        }
    }
}
