/// <summary>
/// Declares a session contract: check whether it is active, get its state as an untyped object, and
/// reset it.
/// </summary>
internal interface ISession
{
    bool IsActive();

    object GetState();

    void Reset();
}
