using System.Runtime.CompilerServices;

/// <summary>
/// Typed sequence whose enumerator also exposes the untyped cursor through ICursorSource.
/// </summary>
internal interface ISequence<T0> : ICursorSource
{
    ITypedCursor<T0> GetEnumerator();
}

internal interface IRefreshable
{
    void Refresh();
}

/// <summary>
/// A typed cursor is also an ICursor, so Current exists in typed and object form.
/// </summary>
internal interface ITypedCursor<T0> : ICursor, IRefreshable
{
    /// <summary>
    /// SpecialName marks this as accessor-like metadata while staying a plain method in C#.
    /// </summary>
    [SpecialName]
    T0 Current();
}

internal interface ICursor
{
    bool MoveNext();
    object Current();
    void Reset();
}

internal interface ICursorSource
{
    ICursor GetCursor();
}
