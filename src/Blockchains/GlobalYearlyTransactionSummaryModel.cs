/*
 * Adds a Year to every total inherited from TransactionSummaryModel.
 */
namespace WelbeRex.Core.Infrastructure.Domain.Blockchains;

public class GlobalYearlyTransactionSummaryModel
    : TransactionSummaryModel
{
    public int Year { get; set; }
}
