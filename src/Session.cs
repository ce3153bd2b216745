public sealed class Session
{
}
