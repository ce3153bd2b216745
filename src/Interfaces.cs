using System;

/// <summary>
/// Paired methods with one name act as getter and setter; the overload taking a value is the
/// setter.
/// </summary>
public interface IFlagSettings
{
    bool Enabled();
    void Enabled(bool p0);
    void SetTitle(string p0);
    int Priority();
    void Priority(int p0);
    int Width();
    void Width(int p0);
    int Height();
    void Height(int p0);
    int Depth();
    void Depth(int p0);
    int Count();
    void Count(int p0);
}

public interface IFloatSettings
{
    bool IsVisible();
    void IsVisible(bool p0);
    float Scale();
    void Scale(float p0);
    float Opacity();
    void Opacity(float p0);
    float Volume();
    void Volume(float p0);
    float Speed();
    void Speed(float p0);
    float Gain();
    void Gain(float p0);
}

/// <summary>
/// Title, Author and Revision have getter and setter pairs, while Path and Locked only have
/// setters.
/// </summary>
public interface IDocumentSettings
{
    string Title();
    void Title(string p0);
    string Author();
    void Author(string p0);
    int Revision();
    void Revision(int p0);
    ItemContainer Metadata();
    void Path(string p0);
    IDocumentOptions Style();
    IFlagSettings Frame();
    IFloatSettings Layout();
    void Locked(bool p0);
    void Visible(bool p0);
    bool Visible();
    void Visible2(bool p0);
}

/// <summary>
/// Reset is separate from the Active and Index setters; only the implementation decides what it
/// clears.
/// </summary>
public interface ISessionSettings
{
    AccountSourceBase Context();
    bool Active();
    void Active(bool p0);
    void Reset();
    int Index();
    void Index(int p0);
    ItemContainer Metadata();
    int Level();
    void Level(int p0);
    long Timeout();
    void Timeout(long p0);
}

public interface ILongSource : IListSource<LookupRecord>
{
    long Timeout();
    void Timeout(long p0);
}

public interface IStreamWriter
{
    void Write(IRemoteService p0, IntPtr p1);
}

/// <summary>
/// Each On... and On...2 pair takes the same handler type; what tells them apart is not shown here.
/// </summary>
public interface IDownloadClient
{
    bool IsBusy();
    bool IsOpen();
    FileDownloadInfo Info();
    void Info(FileDownloadInfo p0);
    DownloadState Settings();
    void OnCompleted(System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> p0);
    void OnCompleted2(System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> p0);
    void OnProgress(System.EventHandler<DownloadProgressEventArgs> p0);
    void OnProgress2(System.EventHandler<DownloadProgressEventArgs> p0);
    void OnStarted(System.EventHandler<DownloadProgressEventArgs> p0);
    void OnStarted2(System.EventHandler<DownloadProgressEventArgs> p0);
    void OnFailed(System.EventHandler<FileInfoEventArgs> p0);
    void OnFailed2(System.EventHandler<FileInfoEventArgs> p0);
    /// <summary>
    /// The four DownloadAsync overloads differ in target: a returned stream, a path string or a
    /// directory.
    /// </summary>
    System.Threading.Tasks.Task<System.IO.Stream> DownloadAsync(FileDownloadInfo p0, System.Threading.CancellationToken p1);
    System.Threading.Tasks.Task<System.IO.Stream> DownloadAsync(string p0, System.Threading.CancellationToken p1);
    System.Threading.Tasks.Task DownloadAsync(string p0, string p1, System.Threading.CancellationToken p2);
    System.Threading.Tasks.Task DownloadAsync(string p0, System.IO.DirectoryInfo p1, System.Threading.CancellationToken p2);
    /// <summary>
    /// Cancel has a synchronous form and CancelAsync; CloseAsync is separate from both.
    /// </summary>
    void Cancel();
    System.Threading.Tasks.Task CancelAsync();
    void Pause();
    void Resume();
    System.Threading.Tasks.Task CloseAsync();
}

public interface IConverter<T0, T1>
{
    T0 Input();
    void Input(T0 p0);
}

public interface IDocumentOptions
{
    bool Enabled();
    void Enabled(bool p0);
    int Width();
    void Width(int p0);
    string Name();
    void Name(string p0);
    int Depth();
    void Depth(int p0);
    int Count();
    void Count(int p0);
    int Margin();
    void Margin(int p0);
    int Padding();
    void Padding(int p0);
    int Height();
    void Height(int p0);
    int Priority();
    void Priority(int p0);
    int Level();
    void Level(int p0);
}

/// <summary>
/// Disposable, so a caller owns the client and must dispose it, not only call Close.
/// </summary>
public interface IResourceClient : IDisposable
{
    string Name();
    string Path();
    string Host();
    long Size();
    long Length();
    FileDownloadInfo Info();
    DownloadState Settings();
    void OnStarted(System.EventHandler<DownloadProgressEventArgs> p0);
    void OnStarted2(System.EventHandler<DownloadProgressEventArgs> p0);
    void OnCompleted(System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> p0);
    void OnCompleted2(System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> p0);
    void OnProgress(System.EventHandler<DownloadProgressEventArgs> p0);
    void OnProgress2(System.EventHandler<DownloadProgressEventArgs> p0);
    void OnFailed(System.EventHandler<FileInfoEventArgs> p0);
    void OnFailed2(System.EventHandler<FileInfoEventArgs> p0);
    /// <summary>
    /// OpenAsync returns a stream the caller should dispose when done.
    /// </summary>
    System.Threading.Tasks.Task<System.IO.Stream> OpenAsync(System.Threading.CancellationToken p0);
    void Close();
    void Pause();
    void Resume();
}

/// <summary>
/// Every call starts with native pointers; the caller keeps them valid until the returned task
/// finishes.
/// </summary>
public interface IRemoteService
{
    System.Threading.Tasks.Task Register(IntPtr p0, string p1, string p2);
    System.Threading.Tasks.Task<FetchResult> Query(IntPtr p0, IntPtr p1, string p2, string p3, string p4, bool p5, System.Threading.CancellationToken p6);
    /// <summary>
    /// A null result inside the task means Submit produced no SubmitResult, so callers must check
    /// HasValue.
    /// </summary>
    System.Threading.Tasks.Task<System.Nullable<SubmitResult>> Submit(IntPtr p0, IntPtr p1, string p2, string p3, SubmitPayload p4, string p5, string p6, string p7, System.Threading.CancellationToken p8);
    System.Threading.Tasks.Task Update(IntPtr p0, IntPtr p1, string p2, string p3, bool p4, float p5, string p6, System.Threading.CancellationToken p7);
    /// <summary>
    /// Notify is synchronous and returns nothing, so it cannot report failure.
    /// </summary>
    void Notify(IntPtr p0, IntPtr p1, float p2, string p3);
}

public interface ICounterSource
{
    int Count();
    void Increment();
    void Decrement();
    int Limit();
    void Limit(int p0);
}

public interface IListSource<T0>
{
    int Count();
    T0 Current();
    void Current(T0 p0);
    System.Collections.Generic.IEnumerable<T0> Items();
}
