/*
 * Carries a single nullable Key and Value pair, with no behavior.
 */
namespace WelbeRex.Core.Infrastructure.Domain.Tokens
{
    public class TokenAttribute
    {
        public string? Key { get; set; }
        public string? Value { get; set; }
    }
}
