public struct ExtraRecord
{
}
