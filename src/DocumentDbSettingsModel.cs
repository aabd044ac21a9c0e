/*
 * Holds two text settings, Connection and Name, each starting empty.
 */
namespace WelbeRex.Core.Infrastructure.Domain
{
    public class DocumentDbSettingsModel
    {
        public string Connection { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
    }
}
