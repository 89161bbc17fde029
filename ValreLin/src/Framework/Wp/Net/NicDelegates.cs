/*
 * Callback signatures for network configuration changes and network checks. A single item change
 * carries its old and new values boxed as object, typed by a NicConfigProperty.
 */
using System;

namespace Framework.Wp.Net
{
    public delegate void NicConfigItemChange(NicConfigProperty a_NicConfigProperty, object a_OldValue, object a_NewValue);
    public delegate void NicConfigChanged(NicConfig a_NicConfig);
    public delegate void InternetSourceChanged(NicType a_NicType);
    public delegate void MobileParameterChanged(int a_BandwidthInKiloBit, MobileTechnology a_MobileTechnology, MobileSubType a_MobileSubType);
    public delegate void DnsCheckComplete(bool a_DnsAvailable);
    /// <summary>
    /// a_DnsSpeed is nullable, so a completed check can report no DNS timing.
    /// </summary>
    public delegate void NetCheckComplete(bool a_Connected, bool a_DnsAvailable, TimeSpan? a_DnsSpeed, NicInfo a_NicInfo);
    public delegate void NetCheckStart();
}
