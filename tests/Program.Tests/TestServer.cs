using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

/// <summary>
/// Loopback listener at the tests' ApiBase: each request's path and body are kept, and the answer
/// comes from the test (null gives 404). HEAD gets the length alone.
/// </summary>
internal sealed class TestServer : IDisposable
{
    public const string Address = "http://127.0.0.1:5081/";

    private readonly HttpListener _listener = new HttpListener();
    private readonly Func<string, string, byte[]?> _answer;

    public ConcurrentQueue<(string Path, string Body)> Requests { get; } = new();

    /// <summary>
    /// Promises twice the answer's length and drops the connection after the answer.
    /// </summary>
    public bool CutShort { get; set; }

    public TestServer(Func<string, string, string?> answer) : this((path, body) => answer(path, body) is { } text ? Encoding.UTF8.GetBytes(text) : null)
    {
    }

    public TestServer(Func<string, string, byte[]?> answer)
    {
        _answer = answer;
        _listener.Prefixes.Add(Address);
        _listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    private void Serve()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext context;

            try
            {
                context = _listener.GetContext();
            }
            catch (Exception)
            {
                return;
            }

            var body = new StreamReader(context.Request.InputStream).ReadToEnd();
            var path = context.Request.Url.AbsolutePath;
            Requests.Enqueue((path, body));

            var answer = _answer(path, body);
            context.Response.StatusCode = answer == null ? 404 : 200;
            context.Response.ContentLength64 = (answer?.Length ?? 0) * (CutShort ? 2 : 1);

            if (answer != null && context.Request.HttpMethod != "HEAD")
            {
                context.Response.OutputStream.Write(answer, 0, answer.Length);
            }

            if (CutShort && context.Request.HttpMethod != "HEAD")
            {
                context.Response.Abort();
                continue;
            }

            context.Response.Close();
        }
    }

    public void Dispose()
    {
        _listener.Close();
    }
}
