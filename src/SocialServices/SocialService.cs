/*
 * Describes one service entry by name, link and logo, plus an integer DisplayOrder; the strings
 * start empty rather than null.
 */
namespace WelbeRex.Core.Infrastructure.Domain.SocialServices
{
    public class SocialService
    {
        public int Id { get; set; }
        public string ServiceName { get; set; } = string.Empty;
        public string ServiceUrl { get; set; } = string.Empty;
        public string ServiceLogoUrl { get; set; } = string.Empty;
        public int DisplayOrder { get; set; }    
    }
}
