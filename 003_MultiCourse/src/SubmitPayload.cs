public sealed class SubmitPayload
{
}
