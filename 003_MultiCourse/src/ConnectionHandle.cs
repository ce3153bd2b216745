internal struct ConnectionHandle
{
}
