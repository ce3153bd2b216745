public struct SubmitResult
{
}
