/*
 * Records one trader's standing on a Date: an integer rank, a fractional Boost and two integer
 * point counts.
 */
using System;
namespace WelbeRex.Core.Infrastructure.Domain.TradePort
{
    public class Point
    {
        public string Trader { get; set; } = string.Empty;
        public int Rank { get; set; }
        public double Boost { get; set; }
        public int Points24Hr { get; set; }
        public int TotalPoints { get; set; }
        public DateTime Date { get; set; }
    }
}
