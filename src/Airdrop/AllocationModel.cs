/*
 * Plain settable record of one wallet's airdrop allocation with no logic; its strings start empty
 * rather than null, and Allocation is an int.
 */
namespace WelbeRex.Core.Infrastructure.Domain.Airdrop;

public class AllocationModel
{
    public bool Eligible { get; set; }
    public string WalletAddress { get; set; } = string.Empty;
    public int Allocation { get; set; }
    public bool HasClaimed { get; set; }
    public string Path { get; set; } = string.Empty;
    public string Platform { get; set; } = string.Empty;
    public string TwitterURL { get; set; } = string.Empty;
}
