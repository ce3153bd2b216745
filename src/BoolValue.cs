public struct BoolValue
{
}
