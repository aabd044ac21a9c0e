/*
 * Models one sale log document and its token entries, along with a per-owner summary row. LogSale
 * inherits its ObjectId key from BaseEntityV2 and ignores unknown stored fields. LogSaleToken is
 * embedded in the Tokens list. LogSaleOwnerSummaryModel carries no BSON attributes and uses
 * doubles rather than decimals.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelbeRex.Core.Infrastructure.Domain.V2.LogSales
{
    /// <summary>
    /// Maps to a LogSales table and tolerates extra stored fields on read.
    /// </summary>
    [Table("LogSales")]
    [BsonIgnoreExtraElements]
    public class LogSale : BaseEntityV2
    {
        public string TransactionHash { get; set; } = string.Empty;
        public string MarketplaceAddress { get; set; } = string.Empty;
        public string Buyer { get; set; } = string.Empty;
        public string Seller { get; set; } = string.Empty;
        public string PaymentToken { get; set; } = string.Empty;
        /// <summary>
        /// Price is a decimal with an optional double copy beside it, and PriceUSD is paired the
        /// same way; nothing here keeps each pair in step, so whoever sets one value sets the
        /// other.
        /// </summary>
        public decimal Price { get; set; }
        public double? PriceDoubleType { get; set; }
        public decimal? PriceUSD { get; set; }
        public double? PriceUSDDoubleType { get; set; }
        public decimal GasPrice { get; set; }
        public DateTime TimeStamp { get; set; }
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// Starts as an empty list, so a sale with no tokens stores an empty array rather than
        /// null.
        /// </summary>
        public List<LogSaleToken> Tokens { get; set; } = new List<LogSaleToken>();
        public string ExternalId { get; set; } = string.Empty;
    }

    public class LogSaleOwnerSummaryModel
    {
        public string Owner { get; set; } = string.Empty;
        public string PaymentToken { get; set; } = string.Empty;
        public double VolumeUSD { get; set; }
        public double Volume { get; set; }
        public int EventCount { get; set; }
    }

    /// <summary>
    /// Each entry pairs a contract address with a token id, plus an optional decimal Value and a
    /// string-to-string attribute map that starts empty.
    /// </summary>
    public class LogSaleToken
    {
        public string Address { get; set; } = string.Empty;
        public string TokenId { get; set; } = string.Empty;
        public decimal? Value { get; set; }
        public string Name { get; set; } = string.Empty;
        public string AssignedTokenId { get; set; } = string.Empty;
        public string MultiTokenId { get; set; } = string.Empty;
        public IDictionary<string, string> Attributes { get; set; } = new Dictionary<string, string>();
    }
}
