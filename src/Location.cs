public struct Location
{
}
