/*
 * Enumerates cellular network technologies for a mobile connection, with Unknown as the zero
 * value.
 */
namespace ValreLin.MessageObjects
{
    internal enum MobileSubType
    {
        Unknown = 0,
        Cellular_GPRS = 1,
        Cellular_1XRTT = 2,
        Cellular_EVDO = 3,
        Cellular_EDGE = 4,
        Cellular_3G = 5,
        Cellular_HSPA = 6,
        Cellular_EVDV = 7,
        Cellular_LTE = 8,
        Cellular_EHRPD = 9
    }
}
