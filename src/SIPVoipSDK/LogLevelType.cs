/*
 * Log levels valued from eLogCritical 2 up to eLogDebug 7, plus eLogNone -1.
 */
namespace SIPVoipSDK
{
    public enum LogLevelType
    {
        eLogCritical = 2,
        eLogDebug = 7,
        eLogError = 3,
        eLogInfo = 6,
        eLogNone = -1,
        eLogWarning = 4
    }
}
