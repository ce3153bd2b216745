public sealed class FetchResult
{
}
