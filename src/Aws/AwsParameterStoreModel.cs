/*
 * Holds one setting, CacheExpirationInMinutes, which is 15 unless assigned.
 */
namespace WelbeRex.Core.Infrastructure.Domain.Aws;

public class AwsParameterStoreModel
{
    public int CacheExpirationInMinutes { get; set; } = 15;
}
