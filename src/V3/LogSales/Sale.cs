/*
 * Describes one sale event: token, parties and their contract flags, marketplace, payment token
 * and amounts. The numeric amounts are single-precision floats, and the strings start empty.
 */
using System;

namespace WelbeRex.Core.Infrastructure.Domain.V3.LogSales
{
    public class Sale
    {
        public string Address { get; set; } = string.Empty;
        public DateTime Timestamp { get; set; }
        public string Platform { get; set; } = string.Empty;
        public string TransactionHash { get; set; } = string.Empty;
        public string MarketplaceAddress { get; set; } = string.Empty;
        public string TokenId { get; set; } = string.Empty;
        public string BuyerOwnerAddress { get; set; } = string.Empty;
        public string SellerOwnerAddress { get; set; } = string.Empty;
        /// <summary>
        /// Quantity is nullable, so an unset quantity reads as null rather than 0.
        /// </summary>
        public int? Quantity { get; set; }
        public string PaymentToken { get; set; } = string.Empty;
        public bool BuyerOwnerAddressIsContract { get; set; }
        public bool SellerOwnerAddressIsContract { get; set; }
        public string Event { get; set; } = string.Empty;
        /// <summary>
        /// These amounts are float, which keeps about seven significant digits, so 1234567.89 is
        /// held as 1234568.
        /// </summary>
        public float GasPriceGwei { get; set; }
        public float TransactionFee { get; set; }
        public float Price { get; set; }
        public float PriceUSD { get; set; }
    }
}
