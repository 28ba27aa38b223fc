/*
 * Login data: username and password, client version, subscription id, the caller's address in
 * IpAddrss, and the ClientType of the connecting app.
 */
using Common.Enum;
using StandardHelper.Enum;

namespace StandardHelper.Models.Services.Interfaces
{
    public interface ILoginRequest
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string ClientVersion { get; set; } 
        public string SubscriptionId { get; set; }
        public string IpAddrss { get; set; }
        public ClientType ClientType { get; set; }
    }
}
