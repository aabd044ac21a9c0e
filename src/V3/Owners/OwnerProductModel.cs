/*
 * Names a product with an icon link and an IsActive flag.
 */
namespace WelbeRex.Core.Infrastructure.Domain.V3.Owners
{
    public class OwnerProductModel
    {
        public string? ProductName { get; set; }
        public bool IsActive { get; set; }
        public string? IconUrl { get; set; }
    }
}
