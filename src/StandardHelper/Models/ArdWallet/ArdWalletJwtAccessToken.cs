/*
 * Token pair nested in a login reply: a JWT and its refresh token.
 */
namespace StandardHelper.Models.ArdWallet
{
    public class ArdWalletJwtAccessToken
    {
        public string jwtToken { get; set; }
        public string refreshToken { get; set; }
    }
}
