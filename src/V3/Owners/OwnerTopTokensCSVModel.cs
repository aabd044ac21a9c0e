/*
 * Describes one top token row for an owner. Rank and CSV are numbers, and every other field,
 * MintNumber included, is a nullable string, so nothing is parsed here.
 */
namespace WelbeRex.Core.Infrastructure.Domain.V3.Owners
{
    public class OwnerTopTokensCSVModel
    {
        public int Rank { get; set; }
        public string? Series { get; set; }
        public string? SetName { get; set; }
        public double CSV { get; set; }
        public string? TokenId { get; set; }
        public string? Name { get; set; }
        public string? PrimarySetItem { get; set; }
        public string? OwnerAddress { get; set; }
        public string? DisplayName { get; set; }
        public string? MintNumber { get; set; }
        public string? Url { get; set; }
    }
}
