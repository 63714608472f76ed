/*
 * Registration outcome codes spaced by ten: eRegSuccess 10, eRegFailed 20, eRegRemoved 30.
 */
namespace SIPVoipSDK
{
    public enum RegistrationEvent
    {
        eRegFailed = 20,
        eRegRemoved = 30,
        eRegSuccess = 10
    }
}
