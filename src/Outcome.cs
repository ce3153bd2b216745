using System;
using System.Text.Json;

/// <summary>
/// A server answer: the parsed value, or the error that kept it from being read.
/// </summary>
public sealed class Outcome<T>
{
    private T? _value;
    private Exception? _error;

    public T? GetValue()
    {
        return _value;
    }

    public Exception? GetError()
    {
        return _error;
    }

    public void SetError(Exception? error)
    {
        _error = error;
    }

    public static Outcome<T> Create(string json)
    {
        var outcome = new Outcome<T>();

        try
        {
            outcome._value = JsonSerializer.Deserialize<T>(json);
        }
        catch (JsonException exception)
        {
            outcome._error = exception;
        }

        return outcome;
    }
}
