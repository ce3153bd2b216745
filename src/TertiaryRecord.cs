public struct TertiaryRecord
{
}
