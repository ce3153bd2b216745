/*
 * Declares data-contract packet types for a login request, user details, class listings, recording
 * requests and a user code. Each is a plain data holder with no logic, and only members marked
 * DataMember are serialized. Nullable warnings are off, so any string member may be null.
 */
#nullable disable
using System.Runtime.Serialization;

namespace IxreVia.Modules;


#region studentLogin

/// <summary>
/// The property: target puts DataMember on the generated properties rather than the constructor
/// parameters, which is where the serializer looks.
/// </summary>
[DataContract]
public record User(
    [property: DataMember] int CompanyID,
    [property: DataMember] int PlatFormID,
    [property: DataMember] string Username,
    [property: DataMember] string Password,
    [property: DataMember] string DeviceInfo,
    [property: DataMember] string VersionStringX);

#endregion

#region UserClassInfo

/// <summary>
/// Unlike the records here, this class is mutable through public setters.
/// </summary>
[DataContract]
public sealed class UserLogin
{
    [DataMember]
    public int intValue { get; set; }

    [DataMember]
    public string stringValue { get; set; }

    [DataMember]
    public string Username { get; set; }

    [DataMember]
    public string Family { get; set; }

    [DataMember]
    public string Mobile { get; set; }

    [DataMember]
    public string LinkApplication { get; set; }
}


/// <summary>
/// Each flag appears both as a bool and as a string, and nothing here keeps the two in step.
/// </summary>
[DataContract]
public record StudentClasses(
    [property: DataMember] int ClassID,
    [property: DataMember] string ClassTitle,
    [property: DataMember] string ClassTeacher,
    [property: DataMember] string AdobeConnectURL,
    [property: DataMember] string AdobeConnectURLDoamin,
    [property: DataMember] string RedirectClassURL,
    [property: DataMember] string AdobeClassCode,
    [property: DataMember] bool HasVideo,
    [property: DataMember] string strHasVideo,
    [property: DataMember] bool HasOnline,
    [property: DataMember] bool HasOffline,
    [property: DataMember] string strHasOnline,
    [property: DataMember] string strHasOffline);

#endregion

#region Class CR

[DataContract]
public record UserGetClassRecorded(
    [property: DataMember] string Username,
    [property: DataMember] string UserCode,
    [property: DataMember] int ClassID,
    [property: DataMember] string crPath);

/// <summary>
/// Shares its first three members with the recorded-class request and differs only in the folder
/// member.
/// </summary>
[DataContract]
public record UserGetListOfRecordings(
    [property: DataMember] string Username,
    [property: DataMember] string UserCode,
    [property: DataMember] int ClassID,
    [property: DataMember] string ClassFolder);

#endregion

#region UserCode

[DataContract]
public record UserCodeModel(
    [property: DataMember] string Username,
    [property: DataMember] string UserCode);

#endregion
