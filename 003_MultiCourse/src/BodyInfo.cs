public struct BodyInfo
{
}
