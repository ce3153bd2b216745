using System.Runtime.Serialization;

namespace MultiCourse;

[DataContract(Name = "VirtualMachine")]
public sealed class VirtualMachine : DeviceBase
{
	private string manufacturer;

	private string model;

	[DataMember(Name = "Manufacturer")]
	public string Manufacturer
	{
		get
		{
			return manufacturer;
		}
		set
		{
			manufacturer = value;
		}
	}

	[DataMember(Name = "Model")]
	public string Model
	{
		get
		{
			return model;
		}
		set
		{
			model = value;
		}
	}

	public static bool IsHypervisorPresent()
	{
		return true;
	}

	public static bool IsSecureBootEnabled()
	{
		return true;
	}

	public static bool IsNestedPagingSupported()
	{
		return true;
	}

	public static bool IsVirtualizationEnabled()
	{
		return true;
	}

	public static bool IsGuestAdditionsInstalled()
	{
		return true;
	}
}
