public struct SecondaryRecord
{
}
