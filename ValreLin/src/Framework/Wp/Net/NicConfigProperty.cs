/*
 * Names the NicConfig setting that a NicConfigItemChange report is about. The values follow
 * declaration order, running from 0 for InternetSource to 15 for MobileOperator.
 */
namespace Framework.Wp.Net
{
    /// <summary>
    /// The NicConfig property that a change report names.
    /// </summary>
    public enum NicConfigProperty
    {
        InternetSource,
        DnsIsChecked,
        DnsAvailable,
        EthernetInterfaceName,
        EthernetAvailable,
        WirelessInterfaceName,
        WirelessAvailable,
        WirelessBandwidthInKiloBit,
        MobileInterfaceName,
        MobileAvailable,
        MobileInterfaceDescription,
        MobileBandwidthInKiloBit,
        MobileType,
        MobileSubType,
        MobileTechnology,
        MobileOperator
    }
}
