/*
 * Pairs one date with one double value, as a single point in a series.
 */
using System;

namespace WelbeRex.Core.Infrastructure.Domain.Blockchains;

public class BlockchainStatsHeaderSeriesModel
{
    public DateTime Date { get; set; }
    public double Value { get; set; }
}
