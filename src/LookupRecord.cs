public sealed class LookupRecord
{
}
