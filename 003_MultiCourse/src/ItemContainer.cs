public sealed class ItemContainer
{
}
