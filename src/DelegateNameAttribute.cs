using System;

[AttributeUsage(AttributeTargets.Delegate, AllowMultiple = false)]
internal sealed class DelegateNameAttribute : Attribute
{
	private string _name;

	public DelegateNameAttribute(string name)
	{
	}

	public string GetName()
	{
		return null;
	}

	private void SetName(string name)
	{
	}
}
