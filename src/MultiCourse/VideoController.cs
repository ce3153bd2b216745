using System.Runtime.Serialization;

namespace MultiCourse;

[DataContract(Name = "VideoController")]
public sealed class VideoController : DeviceBase
{
	private string name;

	private string adapterCompatibility;

	private string caption;

	private string description;

	private string videoProcessor;

	private string adapterDacType;

	[DataMember(Name = "Name")]
	public string Name
	{
		get
		{
			return name;
		}
		set
		{
			name = value;
		}
	}

	[DataMember(Name = "AdapterCompatibility")]
	public string AdapterCompatibility
	{
		get
		{
			return adapterCompatibility;
		}
		set
		{
			adapterCompatibility = value;
		}
	}

	[DataMember(Name = "Caption")]
	public string Caption
	{
		get
		{
			return caption;
		}
		set
		{
			caption = value;
		}
	}

	[DataMember(Name = "Description")]
	public string Description
	{
		get
		{
			return description;
		}
		set
		{
			description = value;
		}
	}

	[DataMember(Name = "VideoProcessor")]
	public string VideoProcessor
	{
		get
		{
			return videoProcessor;
		}
		set
		{
			videoProcessor = value;
		}
	}

	[DataMember(Name = "AdapterDACType")]
	public string AdapterDACType
	{
		get
		{
			return adapterDacType;
		}
		set
		{
			adapterDacType = value;
		}
	}

	public static VideoController[] GetControllers()
	{
		return null;
	}
}
