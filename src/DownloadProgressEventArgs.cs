using System;

public sealed class DownloadProgressEventArgs : EventArgs
{
}
