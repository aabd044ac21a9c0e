/*
 * Describes one token transfer: token, both addresses, transaction, marketplace details, time and
 * platform. It is a flat record whose strings start empty.
 */
using System;

namespace WelbeRex.Core.Infrastructure.Domain.Tokens
{
    public class TokenTransferModel
    {
        public string TokenId { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string ToAddress { get; set; } = string.Empty;
        public string FromAddress { get; set; } = string.Empty;
        public string TransactionHash { get; set; } = string.Empty;
        public string MarketplaceAddress { get; set; } = string.Empty;
        public string MarketplaceName { get; set; } = string.Empty;
        public string MarketplaceDisplayName { get; set; } = string.Empty;
        public string MarketplaceIconURL { get; set; } = string.Empty;
        public DateTime TransferAt { get; set; }
        /// <summary>
        /// TimeHeld is stored as given; nothing here derives it from TransferAt.
        /// </summary>
        public int TimeHeld { get; set; }
        public int PlatformId { get; set; }
    }
}
