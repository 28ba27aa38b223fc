/*
 * Shape of a wallet response: message, cause and name as text, a double statusCode and a get-only
 * Ex exception.
 */
using System;

namespace StandardHelper.Models.ArdWallet.Interfaces
{
    public interface IArdWalletResponse
    {
        string message { get; set; }
        string cause { get; set; }
        string name { get; set; }
        double statusCode { get; set; }
        Exception Ex { get; }
    }
}
