public struct PrimaryRecord
{
}
