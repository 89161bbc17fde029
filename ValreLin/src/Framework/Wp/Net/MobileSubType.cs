namespace Framework.Wp.Net
{
    /// <summary>
    /// The cellular subtype of the mobile interface. The names equal those of
    /// ValreLin.MessageObjects.MobileSubType, which is converted from this one by name.
    /// </summary>
    public enum MobileSubType
    {
        Unknown = 0,
        Cellular_GPRS,
        Cellular_1XRTT,
        Cellular_EVDO,
        Cellular_EDGE,
        Cellular_3G,
        Cellular_HSPA,
        Cellular_EVDV,
        Cellular_LTE,
        Cellular_EHRPD
    }
}
