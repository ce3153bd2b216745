public struct HeaderInfo
{
}
