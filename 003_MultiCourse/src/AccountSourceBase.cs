public abstract class AccountSourceBase
{
}
