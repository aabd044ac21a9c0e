/*
 * Holds one set of transaction totals as plain settable properties, with no Prev or change values.
 * GlobalYearlyTransactionSummaryModel inherits all of them and adds a year.
 */
namespace WelbeRex.Core.Infrastructure.Domain.Blockchains;

public class TransactionSummaryModel
{
    /// <summary>
    /// BaseCurrency starts empty rather than null.
    /// </summary>
    public string BaseCurrency { get; set; } = string.Empty;
    /// <summary>
    /// Names here use Usd and SalesFees where the interval summaries use USD and SaleFees, and C#
    /// treats these as different identifiers.
    /// </summary>
    public double SalesUsd { get; set; }
    public double Sales { get; set; }
    public long Transactions { get; set; }
    public double GasGweiAvg { get; set; }
    public double WashSalesUsd { get; set; }
    public long WashTransactions { get; set; }
    public double TradeProfitUsd { get; set; }
    public double TradeProfit { get; set; }
    public long TradeWinners { get; set; }
    public long TradeLosers { get; set; }
    public long HeldDurationMinutesAvg { get; set; }
    public long Transfers { get; set; }
    public long Supply { get; set; }
    public long Mints { get; set; }
    public long Burns { get; set; }
    public long SalesTxns { get; set; }
    public long Flips { get; set; }
    public double TransactionFees { get; set; }
    public double MintFees { get; set; }
    public double BurnFees { get; set; }
    public double SalesFees { get; set; }
    public double GasGweiTransfersAvg { get; set; }
    public double MarketCap { get; set; }
    /// <summary>
    /// WashSalesUSDP keeps the USD casing and is a single double with no partner fields.
    /// </summary>
    public double WashSalesUSDP { get; set; }
    public long Buyers { get; set; }
    public long Sellers { get; set; }
    public long Owners { get; set; }
    public long ActiveOwners { get; set; }
}
