public sealed class FileDownloadInfo
{
}
