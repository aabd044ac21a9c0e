/*
 * Models one stored token document and the small types nested inside it, mapped to MongoDB through
 * driver attributes. Crypto mixes fields that are persisted with BsonIgnore fields that exist only
 * in memory. Nested maps key CryptoChecklist, CryptoRanking, CryptoPopulation and CryptoRank
 * values by string. Every mapped class skips unknown stored fields on read, so older or richer
 * documents still load.
 */
using WelbeRex.Core.Infrastructure.Domain.V2;
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelbeRex.Core.Infrastructure.Domain.V2.Cryptos
{
    /// <summary>
    /// The Table attribute names a Cryptos table, and BsonIgnoreExtraElements stops unknown stored
    /// fields from failing deserialization.
    /// </summary>
    [Table("Cryptos")]
    [BsonIgnoreExtraElements]
    public class Crypto : BaseEntityV2
    {
        public string Address { get; set; } = string.Empty;
        public string ContractName { get; set; } = string.Empty;
        public string ContractExtension { get; set; } = string.Empty;
        public string TokenId { get; set; } = string.Empty;
        public string TransactionHash { get; set; } = string.Empty;
        public DateTime? MintedTimeStamp { get; set; }
        public double Difficulty { get; set; }
        /// <summary>
        /// Stored as a string-to-string map that starts empty, so a token with no attributes saves
        /// an empty map rather than null.
        /// </summary>
        public IDictionary<string, string> Attributes { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// This map and the other BsonIgnore members are never written; after a read they hold
        /// their initial values (empty maps or strings, null, false), so callers must refill them
        /// after every load.
        /// </summary>
        [BsonIgnore]
        public IDictionary<string, string> PopulationAttributes { get; set; } = new Dictionary<string, string>();

        [BsonIgnore]
        public IDictionary<string, CryptoPopulation> Populations { get; set; } = new Dictionary<string, CryptoPopulation>();

        [BsonIgnore]
        public IDictionary<string, CryptoRank> Ranks { get; set; } = new Dictionary<string, CryptoRank>();

        /// <summary>
        /// Unlike Populations and Ranks, Checklists and Rankings are persisted with the document.
        /// </summary>
        public IDictionary<string, CryptoChecklist> Checklists { get; set; } = new Dictionary<string, CryptoChecklist>();

        public IDictionary<string, CryptoRanking> Rankings { get; set; } = new Dictionary<string, CryptoRanking>();
        public string Owner { get; set; } = string.Empty;
        public string OwnedByContractAddress { get; set; } = string.Empty;
        public string ImageVersion { get; set; } = string.Empty;

        /// <summary>
        /// This is a ConcurrentDictionary, unlike the other maps, so several threads can add to one
        /// instance at the same time.
        /// </summary>
        [BsonIgnore]
        public ConcurrentDictionary<string, string> AttributeKeyGroups { get; set; } = new ConcurrentDictionary<string, string>();

        [BsonIgnore]
        public DateTime? ReferenceMintedTimeStamp { get; set; }

        [BsonIgnore]
        public string ReferenceTokenId { get; set; } = string.Empty;

        [BsonIgnore]
        public string TokenIdInUse { get; set; } = string.Empty;
        public DateTime? BurnedTimeStamp { get; set; }
        public string BurnedTransactionHash { get; set; } = string.Empty;
        public string Platform { get; set; } = string.Empty;

        [BsonIgnore]
        public bool IsWrapper { get; set; } = false;

        /// <summary>
        /// Nullable, so a document without a serial number reads back as null rather than 0.
        /// </summary>
        public int? SerialNumber { get; set; }
    }

    /// <summary>
    /// A plain name and value pair; both start empty.
    /// </summary>
    [BsonIgnoreExtraElements]
    public class CryptoAttribute
    {
        public string Name { get; set; } = string.Empty;
        public string Value { get; set; } = string.Empty;
    }

    /// <summary>
    /// Nullable counts stay null when no value was set, which keeps them distinct from a real zero.
    /// </summary>
    [BsonIgnoreExtraElements]
    public class CryptoChecklist
    {
        public string Name { get; set; } = string.Empty;
        public string Group { get; set; } = string.Empty;
        public int ChecklistNumber { get; set; }
        public int? ChecklistsCount { get; set; }
        public int? Population { get; set; }
        public int? BurnPopulation { get; set; }
        public string ChecklistId { get; set; } = string.Empty;
        public int? MarketplaceListingsCount { get; set; }
        /// <summary>
        /// Defaults to 0 when the stored document omits it.
        /// </summary>
        public int Set { get; set; } = 0;

        // what number in the group
        public int GroupChecklistNumber { get; set; }

        // what number in the main set
        public int GroupChecklistSet { get; set; }
    }

    [BsonIgnoreExtraElements]
    public class CryptoPopulation
    {
        /// <summary>
        /// Population and Primacy start at zero, and MintIndex stays null until set.
        /// </summary>
        public int Population { get; set; } = 0;
        public double Primacy { get; set; } = 0.0;
        public int? MintIndex { get; set; }
        /// <summary>
        /// Computed on each read with no division: MintIndex 3 and Population 50 give "3/50", and a
        /// null MintIndex gives "1/50".
        /// </summary>
        public string RarityStr => $"{MintIndex ?? 1}/{Population}";
    }

    [BsonIgnoreExtraElements]
    public class CryptoRank
    {
        /// <summary>
        /// Population and Rank are nullable, while Primacy always has a value and defaults to 0.0.
        /// </summary>
        public int? Population { get; set; }
        public int? Rank { get; set; }
        public double Primacy { get; set; } = 0.0;
    }

    [BsonIgnoreExtraElements]
    public class CryptoRanking
    {
        public string Name { get; set; } = string.Empty;
        public string AttributesKey { get; set; } = string.Empty;
        public int Population { get; set; }
        public int BurnPopulation { get; set; }
        public int Rank { get; set; }
        public double Rating { get; set; }
    }
}
