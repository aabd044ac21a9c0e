/*
 * Holds one platform's settings as a plain mutable property bag with no behavior of its own.
 * Required text properties start as the empty string, so readers never see null there. Optional
 * text and the numeric tuning values are nullable, so an unset value can be told apart from a real
 * one. The flags are plain booleans and read false until set.
 */
using System;

namespace WelbeRex.Core.Infrastructure.Domain.Platforms
{
    public class Platform
    {
        public long Id { get; set; }
        public string Name { get; set; } = string.Empty;
        public string DisplayName { get; set; } = string.Empty;
        /// <summary>
        /// Nullable strings such as this stay null until assigned, unlike the non-nullable strings
        /// above, which start empty so callers need no null check.
        /// </summary>
        public string? PreviousName { get; set; }    
        public string? Description { get; set; }
        public string BaseCurrency { get; set; } = string.Empty;
        public string? WebsiteURL { get; set; }
        public string SmallIconURL { get; set; } = string.Empty;
        public string? IconURL { get; set; }
        public string? BlockExplorer { get; set; }
        public string TxnURL { get; set; } = string.Empty;
        public string? AddressExplorer { get; set; }
        public string AddressURL { get; set; } = string.Empty;
        public string? AbiEndpointURL { get; set; }
        /// <summary>
        /// The crawl-related integers are nullable, so null means no value was configured, which is
        /// not the same as zero; any reader has to handle both cases.
        /// </summary>
        public int? CrawlBlockBatch { get; set; }
        public bool IsBlockchain { get; set; }
        public int? CrawlBlockBatchMax { get; set; }
        public int? CrawlBlockLiveMaxRange { get; set; }
        public decimal? MinimumValidTransactionAmount { get; set; }
        public bool IsEVM { get; set; }
        public bool IsTestNet { get; set; }
        public bool IsPaid { get; set; }
        public bool IsShowInRankings { get; set; }
        public string? NewCollectionConfigurationTemplate { get; set; }
        public string? NewContractShardConnectionString { get; set; }
        public string? S3BlockWithTransactionsBucketName { get; set; }
        public string? Web3EndpointNotes { get; set; }
        public string? Web3EndpointURL { get; set; }
        public string? Web3EndpointURLDeepCrawl { get; set; }
        public string? Web3EndpointURLRequestHeaders { get; set; }
        public bool VisibleInSalesListings { get; set; }
        /// <summary>
        /// Left unassigned, this holds DateTime.MinValue with an unspecified kind.
        /// </summary>
        public DateTime UpdatedOn { get; set; }
        public bool ForceSaleSummaryCalculation { get; set; }
        public int? DefaultShardId { get; set; }
        public int? TransferThreshold { get; set; }
    }
}
