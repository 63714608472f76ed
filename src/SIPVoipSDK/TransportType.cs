/*
 * Transport kinds, each a distinct single bit, from UDP 1 to SSLv23 8.
 */
namespace SIPVoipSDK
{
    public enum TransportType
    {
        eTransportSSLv23 = 8,
        eTransportTCP = 2,
        eTransportTLSv1 = 4,
        eTransportUDP = 1
    }
}
