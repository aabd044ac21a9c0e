/*
 * Describes one wallet transfer of a token within a collection, including both addresses, the time
 * and TimeHeld; its strings start empty.
 */
using System;

namespace WelbeRex.Core.Infrastructure.Domain.V3.Blockchains
{
    public class BlockchainWalletTransferModel
    {
        public string TransactionHash { get; set; } = string.Empty;
        public string CollectionId { get; set; } = string.Empty;
        public string TokenId { get; set; } = string.Empty;
        public string TokenName { get; set; } = string.Empty;
        public string ToAddress { get; set; } = string.Empty;
        public string FromAddress { get; set; } = string.Empty;
        public DateTime TransferAt { get; set; }
        public int TimeHeld { get; set; }
    }
}
