public struct LastRecord
{
}
