/*
 * Describes one token sale as a flat record: parties, payment token, time, a decimal price in two
 * forms, the platform id and marketplace details. It has no logic, and its strings start empty.
 */
using System;
using System.Collections.Generic;

namespace WelbeRex.Core.Infrastructure.Domain.Tokens
{
    public class TokenSaleModel
    {
        public string TransactionHash { get; set; } = string.Empty;
        public string Seller { get; set; } = string.Empty;
        public string Buyer { get; set; } = string.Empty;
        public string PaymentToken { get; set; } = string.Empty;
        public DateTime Timestamp { get; set; }
        public decimal Price { get; set; }
        public decimal PriceUSD { get; set; }
        public string DisplayName { get; set; } = string.Empty;
        public int PlatformId { get; set; }
        /// <summary>
        /// A two-level map in which an outer string key selects an inner string-to-decimal map. It
        /// starts empty, so readers should test for keys rather than for null.
        /// </summary>
        public IDictionary<string, IDictionary<string, decimal>> Quotes { get; set; } = new Dictionary<string, IDictionary<string, decimal>>();
        public string MarketplaceAddress { get; set; } = string.Empty;
        public string MarketplaceName { get; set; } = string.Empty;
        public string MarketplaceDisplayName { get; set; } = string.Empty;
        public string MarketplaceIconURL { get; set; } = string.Empty;
    }
}
