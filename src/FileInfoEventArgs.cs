using System;

public sealed class FileInfoEventArgs : EventArgs
{
}
