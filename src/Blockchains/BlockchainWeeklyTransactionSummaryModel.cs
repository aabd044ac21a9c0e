/*
 * Holds one week's unique buyer and seller counts for a Type, keyed by WeekCommencing.
 */
using System;

namespace WelbeRex.Core.Infrastructure.Domain.Blockchains;

public class BlockchainWeeklyTransactionSummaryModel
{
    public DateTime WeekCommencing { get; set; }
    public string Type { get; set; } = string.Empty;
    public long UniqueBuyers { get; set; }
    public long UniqueSellers { get; set; }
}
