/*
 * Holds network-wide figures for one interval as plain settable properties, mostly in groups of
 * current, Prev, Change and ChangeP, with no logic that derives one from another. Unlike the
 * per-platform BlockchainRankIntervalSummary, it has no gas, held-duration, name or rank fields
 * and no nullable values.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace WelbeRex.Core.Infrastructure.Domain.Blockchains;

public class GlobalIntervalSummary
{
    public double SalesUSD { get; set; }
    public double SalesUSDPrev { get; set; }
    public double SalesUSDChange { get; set; }
    public double SalesUSDChangeP { get; set; }

    public double Sales { get; set; }
    public double SalesPrev { get; set; }
    public double SalesChange { get; set; }
    public double SalesChangeP { get; set; }

    /// <summary>
    /// For whole-number counts the Change field is also long, so it holds only whole numbers, while
    /// ChangeP stays double. BlockchainRankIntervalSummary uses double for both.
    /// </summary>
    public long Transactions { get; set; }
    public long TransactionsPrev { get; set; }
    public long TransactionsChange { get; set; }
    public double TransactionsChangeP { get; set; }

    /// <summary>
    /// These fields are not grouped. WashP, AvgSales, AvgSalesChangeP and WashPChangeP have no Prev
    /// or Change partners, and the partners of WashSalesUSD come just below.
    /// </summary>
    public double WashSalesUSD { get; set; }
    public double WashP { get; set; }
    public double AvgSales { get; set; }
    public double AvgSalesChangeP { get; set; }
    public double WashPChangeP { get; set; }

    /// <summary>
    /// The Prev and Change partners of WashSalesUSD sit here, after the ungrouped fields. They are
    /// non-nullable and default to 0, unlike the nullable wash fields in
    /// BlockchainRankIntervalSummary.
    /// </summary>
    public double WashSalesUSDPrev { get; set; }
    public double WashSalesUSDChange { get; set; }
    public double WashSalesUSDChangeP { get; set; }

    /// <summary>
    /// The wash counts are non-nullable long, so a value that was never set reads as 0.
    /// </summary>
    public long WashTransactions { get; set; }
    public long WashTransactionsPrev { get; set; }
    public long WashTransactionsChange { get; set; }
    public double WashTransactionsChangeP { get; set; }

    public double TradeProfitUSD { get; set; }
    public double TradeProfitUSDPrev { get; set; }
    public double TradeProfitUSDChange { get; set; }
    public double TradeProfitUSDChangeP { get; set; }

    public double TradeProfit { get; set; }
    public double TradeProfitPrev { get; set; }
    public double TradeProfitChange { get; set; }
    public double TradeProfitChangeP { get; set; }

    public long TradeWinners { get; set; }
    public long TradeWinnersPrev { get; set; }
    public long TradeWinnersChange { get; set; }
    public double TradeWinnersChangeP { get; set; }

    public long TradeLosers { get; set; }
    public long TradeLosersPrev { get; set; }
    public long TradeLosersChange { get; set; }
    public double TradeLosersChangeP { get; set; }

    public long Transfers { get; set; }
    public long TransfersPrev { get; set; }
    public long TransfersChange { get; set; }
    public double TransfersChangeP { get; set; }

    /// <summary>
    /// Supply is double here but long in BlockchainRankIntervalSummary, so copying it across needs
    /// an explicit cast that drops the fraction; for example, 1234.9 becomes 1234.
    /// </summary>
    public double Supply { get; set; }
    public double SupplyPrev { get; set; }
    public double SupplyChange { get; set; }
    public double SupplyChangeP { get; set; }

    public long Mints { get; set; }
    public long MintsPrev { get; set; }
    public long MintsChange { get; set; }
    public double MintsChangeP { get; set; }

    public long Burns { get; set; }
    public long BurnsPrev { get; set; }
    public long BurnsChange { get; set; }
    public double BurnsChangeP { get; set; }

    public long SalesTxns { get; set; }
    public long SalesTxnsPrev { get; set; }
    public long SalesTxnsChange { get; set; }
    public double SalesTxnsChangeP { get; set; }

    public long Flips { get; set; }
    public long FlipsPrev { get; set; }
    public long FlipsChange { get; set; }
    public double FlipsChangeP { get; set; }

    public double TransactionFees { get; set; }
    public double TransactionFeesPrev { get; set; }
    public double TransactionFeesChange { get; set; }
    public double TransactionFeesChangeP { get; set; }

    public double MintFees { get; set; }
    public double MintFeesPrev { get; set; }
    public double MintFeesChange { get; set; }
    public double MintFeesChangeP { get; set; }

    public double BurnFees { get; set; }
    public double BurnFeesPrev { get; set; }
    public double BurnFeesChange { get; set; }
    public double BurnFeesChangeP { get; set; }

    public double SaleFees { get; set; }
    public double SaleFeesPrev { get; set; }
    public double SaleFeesChange { get; set; }
    public double SaleFeesChangeP { get; set; }

    /// <summary>
    /// MarketCap is double as well, matching Supply in this class.
    /// </summary>
    public double MarketCap { get; set; }
    public double MarketCapPrev { get; set; }
    public double MarketCapChange { get; set; }
    public double MarketCapChangeP { get; set; }

    public long Buyers { get; set; }
    public long BuyersPrev { get; set; }
    public long BuyersChange { get; set; }
    public double BuyersChangeP { get; set; }

    public long Sellers { get; set; }
    public long SellersPrev { get; set; }
    public long SellersChange { get; set; }
    public double SellersChangeP { get; set; }

    /// <summary>
    /// Owners and ActiveOwners follow the same pattern as Buyers and Sellers, with a long count and
    /// a long Change.
    /// </summary>
    public long Owners { get; set; }
    public long OwnersPrev { get; set; }
    public long OwnersChange { get; set; }
    public double OwnersChangeP { get; set; }

    public long ActiveOwners { get; set; }
    public long ActiveOwnersPrev { get; set; }
    public long ActiveOwnersChange { get; set; }
    public double ActiveOwnersChangeP { get; set; }
}
