/*
 * Holds one platform's figures for a ranked interval as plain settable properties with no logic.
 * Most metrics come in a group of four: the current value, a Prev value, a Change and a ChangeP.
 * Whoever builds the object fills in all four; none is derived from the others here.
 */
namespace WelbeRex.Core.Infrastructure.Domain.Blockchains;

public class BlockchainRankIntervalSummary
{
    /// <summary>
    /// The five descriptive strings start empty rather than null, so a fresh instance never yields
    /// null for them unless a caller assigns null.
    /// </summary>
    public string Platform { get; set; } = string.Empty;
    public string DisplayName { get; set; } = string.Empty;
    public string BaseCurrency { get; set; } = string.Empty;
    public string IconUrl { get; set; } = string.Empty;
    public string SmallIconUrl { get; set; } = string.Empty;

    /// <summary>
    /// Rank and PlatformId are 0 when unset, so these properties alone can't tell an unset value
    /// from a real 0.
    /// </summary>
    public int Rank { get; set; }
    public int PlatformId { get; set; }

    public double SalesUSD { get; set; }
    public double SalesUSDPrev { get; set; }
    /// <summary>
    /// Change and ChangeP are separate settable values, not computed from SalesUSD and
    /// SalesUSDPrev, so they stay 0 unless assigned.
    /// </summary>
    public double SalesUSDChange { get; set; }
    public double SalesUSDChangeP { get; set; }

    public double Sales { get; set; }
    public double SalesPrev { get; set; }
    public double SalesChange { get; set; }
    public double SalesChangeP { get; set; }

    /// <summary>
    /// Counts such as Transactions are long while their Change fields are double, so the change
    /// values are not limited to whole numbers even though the counts are.
    /// </summary>
    public long Transactions { get; set; }
    public long TransactionsPrev { get; set; }
    public double TransactionsChange { get; set; }
    public double TransactionsChangeP { get; set; }

    public double GasGweiAvg { get; set; }
    public double GasGweiAvgPrev { get; set; }
    public double GasGweiAvgChange { get; set; }
    public double GasGweiAvgChangeP { get; set; }

    /// <summary>
    /// The wash-trade group is nullable, unlike the groups around it, so null can mark an absent
    /// value apart from 0. Readers must handle null, for example with ?? 0.
    /// </summary>
    public double? WashSalesUSD { get; set; }
    public double? WashSalesUSDPrev { get; set; }
    public double? WashSalesUSDChange { get; set; }
    public double? WashSalesUSDChangeP { get; set; }
    public double? WashPercentChangeValue { get; set; }
    public double? WashSalesTotalP { get; set; }
    /// <summary>
    /// TotalUSD and TotalUSDChangeP are nullable and are not the same as the non-nullable TotalUsd
    /// and TotalUsdChangeP at the end of the class, because C# identifiers are case-sensitive.
    /// </summary>
    public double? TotalUSD { get; set; }
    public double? TotalUSDChangeP { get; set; }

    /// <summary>
    /// These wash counts are nullable in the same way as the wash USD group, with long values.
    /// </summary>
    public long? WashTransactions { get; set; }
    public long? WashTransactionsPrev { get; set; }
    public double? WashTransactionsChange { get; set; }
    public double? WashTransactionsChangeP { get; set; }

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
    public double TradeWinnersChange { get; set; }
    public double TradeWinnersChangeP { get; set; }

    public long TradeLosers { get; set; }
    public long TradeLosersPrev { get; set; }
    public double TradeLosersChange { get; set; }
    public double TradeLosersChangeP { get; set; }

    /// <summary>
    /// This average and its Prev value are int, so they top out at 2,147,483,647, while the
    /// transfers average below uses long.
    /// </summary>
    public int HeldDurationMinutesAvg { get; set; }
    public int HeldDurationMinutesAvgPrev { get; set; }
    public double HeldDurationMinutesAvgChange { get; set; }
    public double HeldDurationMinutesAvgChangeP { get; set; }

    public long Transfers { get; set; }
    public long TransfersPrev { get; set; }
    public double TransfersChange { get; set; }
    public double TransfersChangeP { get; set; }

    public long Supply { get; set; }
    public long SupplyPrev { get; set; }
    public double SupplyChange { get; set; }
    public double SupplyChangeP { get; set; }

    /// <summary>
    /// Mints and MintsPrev are int, unlike the long Burns and Transfers counts, which caps them at
    /// 2,147,483,647.
    /// </summary>
    public int Mints { get; set; }
    public int MintsPrev { get; set; }
    public double MintsChange { get; set; }
    public double MintsChangeP { get; set; }

    public long Burns { get; set; }
    public long BurnsPrev { get; set; }
    public double BurnsChange { get; set; }
    public double BurnsChangeP { get; set; }

    public long SalesTxns { get; set; }
    public long SalesTxnsPrev { get; set; }
    public double SalesTxnsChange { get; set; }
    public double SalesTxnsChangeP { get; set; }

    public long Flips { get; set; }
    public long FlipsPrev { get; set; }
    public double FlipsChange { get; set; }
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

    public double GasGweiTransfersAvg { get; set; }
    public double GasGweiTransfersAvgPrev { get; set; }
    public double GasGweiTransfersAvgChange { get; set; }
    public double GasGweiTransfersAvgChangeP { get; set; }

    public long HeldDurationMinutesTransfersAvg { get; set; }
    public long HeldDurationMinutesTransfersAvgPrev { get; set; }
    public double HeldDurationMinutesTransfersAvgChange { get; set; }
    public double HeldDurationMinutesTransfersAvgChangeP { get; set; }

    /// <summary>
    /// MarketCap is a long here, so assigning a double needs an explicit cast, which drops any
    /// fraction. GlobalIntervalSummary keeps MarketCap as a double.
    /// </summary>
    public long MarketCap { get; set; }
    public long MarketCapPrev { get; set; }
    public double MarketCapChange { get; set; }
    public double MarketCapChangeP { get; set; }

    public long Buyers { get; set; }
    public long BuyersPrev { get; set; }
    public double BuyersChange { get; set; }
    public double BuyersChangeP { get; set; }

    public long Sellers { get; set; }
    public long SellersPrev { get; set; }
    public double SellersChange { get; set; }
    public double SellersChangeP { get; set; }

    public long Owners { get; set; }
    public long OwnersPrev { get; set; }
    public double OwnersChange { get; set; }
    public double OwnersChangeP { get; set; }

    public long ActiveOwners { get; set; }
    public long ActiveOwnersPrev { get; set; }
    public double ActiveOwnersChange { get; set; }
    public double ActiveOwnersChangeP { get; set; }
    /// <summary>
    /// These are the non-nullable counterparts of TotalUSD and TotalUSDChangeP. They default to 0
    /// and are set independently of that nullable pair.
    /// </summary>
    public double TotalUsd { get; set; }
    public double TotalUsdChangeP { get; set; }
}
