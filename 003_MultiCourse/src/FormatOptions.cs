public struct FormatOptions
{
}
