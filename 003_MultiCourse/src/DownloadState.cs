public sealed class DownloadState
{
}
