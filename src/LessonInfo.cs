/// <summary>
/// Status codes; Successfully is zero and the rest are failures, so only zero means success.
/// </summary>
internal enum LessonInfo : int
{
    /// <summary>
    /// Values are explicit and ordered; renumbering changes every code already reported.
    /// </summary>
    Successfully = 0,
    MLoggerInitFailed = 1,
    MLoggerInitException = 2,
    MLoggerInfoException = 3,
    MLoggerErrorException = 4,
    CommandLineErrorUnknown = 5,
    UnhandledException = 6,
    ThreadException = 7,
    WindowCanNotBackToNormalState = 8,
    UpdateFailed = 9,
    NoFile = 10,
    LicenseEmpty = 11,
    NoInternet = 12,
    OpenFileError = 13,
    ExtensionNotSupported = 14,
    InvalidResult = 15,
    CourseSelectFailed = 16,
    SupportEmpty = 17,
    SysInfoTooLong = 18,
    InvalidContentRemote = 19,
    InvalidContentRemoteId = 20,
    InvalidContentRemoteHash = 21,
    /// <summary>
    /// The misspelling is part of the member name; renaming breaks every reference.
    /// </summary>
    KillOtherInstanceErrorReachMaximumeRetry = 22,
    VirtualMachineDetected = 23,
    DebuggerDetected = 24,
    RemoteDebuggerDetected = 25,
    GpuRecordersDetected = 26,
    IllegaProcessDetected = 27,
    RemoteDesktopSessionDetected = 28,
    AntiCaptureFailed = 29,
    RequireAdministrator = 30,
    SuspendDetected = 31,
    AntiDebuggerDetected = 32,
    MethodPatchingDetected = 33,
    PerformUpdate = 34,
    FileNotExists = 35,
    InvalidFileHeader = 36,
    CheckFilesError = 37,
}
