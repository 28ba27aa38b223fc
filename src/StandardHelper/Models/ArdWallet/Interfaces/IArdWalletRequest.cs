/*
 * Requires each wallet request to expose a read-only Uri.
 */
using System;

namespace StandardHelper.Models.ArdWallet.Interfaces
{
    public interface IArdWalletRequest
    {
        string Uri { get; }
    }
}
