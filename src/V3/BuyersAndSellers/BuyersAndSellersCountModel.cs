/*
 * Holds counts of unique buyers and sellers for a Type on a Date.
 */
using System;

namespace WelbeRex.Core.Infrastructure.Domain.V3.BuyersAndSellers
{
    public class BuyersAndSellersCountModel
    {
        public string Type { get; set; } = string.Empty;
        public DateTime Date { get; set; }
        public long UniqueBuyers { get; set; }
        public long UniqueSellers { get; set; }
    }
}
