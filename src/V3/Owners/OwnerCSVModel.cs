/*
 * Holds one owner's summary as nullable strings, including the numeric-looking fields, along with
 * an optional list of OwnerProductModel rows.
 */
using System.Collections.Generic;

namespace WelbeRex.Core.Infrastructure.Domain.V3.Owners
{
    public class OwnerCSVModel
    {
        public string? Rank { get; set; }
        public string? TotalNFTs { get; set; }
        public string? CSV { get; set; }
        public string? Low24H { get; set; }
        public string? High24H { get; set; }
        public string? Change24H { get; set; }
        public string? PercentChange24H { get; set; }
        public string? Low7D { get; set; }
        public string? High7D { get; set; }
        public string? Low30D { get; set; }
        public string? High30D { get; set; }
        public string? HighAllTime { get; set; }
        public string? TrackingBegan { get; set; }
        /// <summary>
        /// Has no initializer, so callers must check for null before enumerating it.
        /// </summary>
        public List<OwnerProductModel>? OwnerProducts { get; set; }
    }
}
