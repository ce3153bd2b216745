public sealed class CacheEntryInfo
{
}
