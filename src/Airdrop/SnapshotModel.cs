/*
 * Plain settable record for one wallet snapshot with no logic; Allocation is a string here, unlike
 * the int in AllocationModel, and an unset Timestamp reads as DateTime.MinValue.
 */
using System;

namespace WelbeRex.Core.Infrastructure.Domain.Airdrop;

public class SnapshotModel
{
    public bool Eligible { get; set; }
    public string OriginalWalletAddress { get; set; } = string.Empty;
    public string SolanaWalletAddress { get; set; } = string.Empty;
    public string SolanaWalletType { get; set; } = string.Empty;
    public string TwitterHandle { get; set; } = string.Empty;
    public string Platform { get; set; } = string.Empty;
    public string Allocation { get; set; } = string.Empty;
    public DateTime Timestamp { get; set; }
}
