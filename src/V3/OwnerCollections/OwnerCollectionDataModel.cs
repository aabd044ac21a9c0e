/*
 * Pairs a numeric TokenId with a double CSV value.
 */
namespace WelbeRex.Core.Infrastructure.Domain.V3.OwnerCollections
{
    public class OwnerCollectionDataModel
    {
        public long TokenId { get; set; }
        public double CSV { get; set; }
    }
}
