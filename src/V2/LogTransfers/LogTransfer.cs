/*
 * Models one stored token transfer record, keyed by the inherited ObjectId and tolerant of unknown
 * stored fields.
 */
using WelbeRex.Core.Infrastructure.Domain.V2;
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelbeRex.Core.Infrastructure.Domain.V2.LogTransfers
{
    [Table("LogTransfers")]
    [BsonIgnoreExtraElements]
    public class LogTransfer : BaseEntityV2
    {
        public string Address { get; set; } = string.Empty;
        public string TokenId { get; set; } = string.Empty;
        public string From { get; set; } = string.Empty;
        public string To { get; set; } = string.Empty;
        public DateTime TimeStamp { get; set; }
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// Nullable, so a record without a block number reads back as null rather than 0.
        /// </summary>
        public ulong? BlockNumber { get; set; }
        public string TransactionHash { get; set; } = string.Empty;
    }
}
