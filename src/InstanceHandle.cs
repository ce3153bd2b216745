public struct InstanceHandle
{
}
