/*
 * Holds one summary row of sale figures for a product and interval: totals, trade results and
 * averages, a matching Prev field for most of them, and an Owners count. Nothing here computes
 * these values.
 */
namespace WelbeRex.Core.Infrastructure.Domain.V3.LogSales
{
    public class LogSalesSummaryModel
    {
        public string ProductPath { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public int ProductId { get; set; }
        public int Interval { get; set; }
        public double SalesUSD { get; set; }
        public double Sales { get; set; }
        public int Txns { get; set; }
        public int Buyers { get; set; }
        public int Sellers { get; set; }
        public double TradeProfitUSD { get; set; }
        public double TradeProfit { get; set; }
        public int TradeWinners { get; set; }
        public int TradeLosers { get; set; }
        public double GasGweiAvg { get; set; }
        public int HeldDurationMinutesAvg { get; set; }
        /// <summary>
        /// Each Prev field matches the current field with the same name minus the prefix, for
        /// example SalesUSD and PrevSalesUSD, and both are filled by the code that builds the row.
        /// </summary>
        public double PrevSalesUSD { get; set; }
        public double PrevSales { get; set; }
        public int PrevTxns { get; set; }
        public int PrevBuyers { get; set; }
        public int PrevSellers { get; set; }
        public double PrevTradeProfitUSD { get; set; }
        public double PrevTradeProfit { get; set; }
        public int PrevTradeWinners { get; set; }
        public int PrevTradeLosers { get; set; }
        public double PrevGasGweiAvg { get; set; }
        public int PrevHeldDurationMinutesAvg { get; set; }
        public int Owners { get; set; }
    }
}
