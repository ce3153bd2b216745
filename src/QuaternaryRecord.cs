public struct QuaternaryRecord
{
}
