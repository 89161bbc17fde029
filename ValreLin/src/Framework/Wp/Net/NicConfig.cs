/*
 * Holds a snapshot of network state (internet source, DNS flags, Ethernet, wireless and mobile
 * interface details) and merges a newer snapshot into itself. CopyAndReportChange compares each of
 * the sixteen properties in turn. For each one that differs, it first passes the old and new value
 * through ReportChange to an optional callback and then overwrites its own value, so afterwards
 * the instance matches the new snapshot. ListEquals serves both this merge and Equals for the
 * Ethernet name list, and Equals and GetHashCode let snapshots be compared or used as keys.
 */
using System.Collections.Generic;
namespace Framework.Wp.Net
{
  #region NicConfig
  public class NicConfig
  {
    /// <summary>
    /// Created once and never replaced. The getter hands out this same instance, so
    /// CopyAndReportChange and any caller change its contents in place rather than assigning a new
    /// list.
    /// </summary>
    readonly List<string> _EthernetInterfaceNames = new List<string>();
    public NicType InternetSource
    {
      get; set;
    }
    public bool DnsIsChecked
    {
      get; set;
    }
    public bool DnsAvailable
    {
      get; set;
    }
    public List<string> EthernetInterfaceNames { get { return _EthernetInterfaceNames; } }
    public bool EthernetAvailable
    {
      get; set;
    }
    public string WirelessInterfaceName
    {
      get; set;
    }
    public bool WirelessAvailable
    {
      get; set;
    }
    public int WirelessBandwidthInKiloBit
    {
      get; set;
    }
    public string MobileInterfaceName
    {
      get; set;
    }
    public bool MobileAvailable
    {
      get; set;
    }
    public string MobileInterfaceDescription
    {
      get; set;
    }
    public int MobileBandwidthInKiloBit
    {
      get; set;
    }
    public MobileType MobileType
    {
      get; set;
    }
    public MobileSubType MobileSubType
    {
      get; set;
    }
    public MobileTechnology MobileTechnology
    {
      get; set;
    }
    public string MobileOperator
    {
      get; set;
    }
    /// <summary>
    /// Each property is compared, then reported, then assigned, so while the callback runs this
    /// object still holds the previous value. Changes are reported in the order the properties
    /// appear below, for example InternetSource before DnsAvailable. With a null callback every
    /// differing value is still copied, just silently. a_NewNicConfig must not be null because its
    /// members are read directly.
    /// </summary>
    public void CopyAndReportChange(NicConfig a_NewNicConfig, NicConfigItemChange a_NicConfigItemChangeCallback = null)
    {
      if (a_NewNicConfig.InternetSource != InternetSource)
      {
        ReportChange(a_NicConfigItemChangeCallback, NicConfigProperty.InternetSource, InternetSource, a_NewNicConfig.InternetSource);
        InternetSource = a_NewNicConfig.InternetSource;
      }
      if (a_NewNicConfig.DnsIsChecked != DnsIsChecked)
      {
        ReportChange(a_NicConfigItemChangeCallback, NicConfigProperty.DnsIsChecked, DnsIsChecked, a_NewNicConfig.DnsIsChecked);
        DnsIsChecked = a_NewNicConfig.DnsIsChecked;
      }
      if (a_NewNicConfig.DnsAvailable != DnsAvailable)
      {
        ReportChange(a_NicConfigItemChangeCallback, NicConfigProperty.DnsAvailable, DnsAvailable, a_NewNicConfig.DnsAvailable);
        DnsAvailable = a_NewNicConfig.DnsAvailable;
      }
      // The Ethernet names are compared by content and order, not by reference, so the same two
      // names in swapped order count as a change.
      if (!ListEquals(a_NewNicConfig.EthernetInterfaceNames, EthernetInterfaceNames))
      {
        // The old value handed to the callback is this object's own list, which is cleared and
        // refilled right after the callback returns. A callback that keeps this reference will
        // later see the new names.
        ReportChange(a_NicConfigItemChangeCallback, NicConfigProperty.EthernetInterfaceName, EthernetInterfaceNames, a_NewNicConfig.EthernetInterfaceNames);
        EthernetInterfaceNames.Clear();
        // Copying the items rather than taking the other list's reference keeps the two NicConfig
        // instances from sharing one list.
        EthernetInterfaceNames.AddRange(a_NewNicConfig.EthernetInterfaceNames);
      }
      if (a_NewNicConfig.EthernetAvailable != EthernetAvailable)
      {
        ReportChange(a_NicConfigItemChangeCallback, NicConfigProperty.EthernetAvailable, EthernetAvailable, a_NewNicConfig.EthernetAvailable);
        EthernetAvailable = a_NewNicConfig.EthernetAvailable;
      }
      if (a_NewNicConfig.WirelessInterfaceName != WirelessInterfaceName)
      {
        ReportChange(a_NicConfigItemChangeCallback, NicConfigProperty.WirelessInterfaceName, WirelessInterfaceName, a_NewNicConfig.WirelessInterfaceName);
        WirelessInterfaceName = a_NewNicConfig.WirelessInterfaceName;
      }
      if (a_NewNicConfig.WirelessAvailable != WirelessAvailable)
      {
        ReportChange(a_NicConfigItemChangeCallback, NicConfigProperty.WirelessAvailable, WirelessAvailable, a_NewNicConfig.WirelessAvailable);
        WirelessAvailable = a_NewNicConfig.WirelessAvailable;
      }
      if (a_NewNicConfig.WirelessBandwidthInKiloBit != WirelessBandwidthInKiloBit)
      {
        ReportChange(a_NicConfigItemChangeCallback, NicConfigProperty.WirelessBandwidthInKiloBit, WirelessBandwidthInKiloBit, a_NewNicConfig.WirelessBandwidthInKiloBit);
        WirelessBandwidthInKiloBit = a_NewNicConfig.WirelessBandwidthInKiloBit;
      }
      if (a_NewNicConfig.MobileInterfaceName != MobileInterfaceName)
      {
        ReportChange(a_NicConfigItemChangeCallback, NicConfigProperty.MobileInterfaceName, MobileInterfaceName, a_NewNicConfig.MobileInterfaceName);
        MobileInterfaceName = a_NewNicConfig.MobileInterfaceName;
      }
      if (!a_NewNicConfig.MobileAvailable.Equals(MobileAvailable))
      {
        ReportChange(a_NicConfigItemChangeCallback, NicConfigProperty.MobileAvailable, MobileAvailable, a_NewNicConfig.MobileAvailable);
        MobileAvailable = a_NewNicConfig.MobileAvailable;
      }
      if (a_NewNicConfig.MobileInterfaceDescription != MobileInterfaceDescription)
      {
        ReportChange(a_NicConfigItemChangeCallback, NicConfigProperty.MobileInterfaceDescription, MobileInterfaceDescription, a_NewNicConfig.MobileInterfaceDescription);
        MobileInterfaceDescription = a_NewNicConfig.MobileInterfaceDescription;
      }
      if (a_NewNicConfig.MobileBandwidthInKiloBit != MobileBandwidthInKiloBit)
      {
        ReportChange(a_NicConfigItemChangeCallback, NicConfigProperty.MobileBandwidthInKiloBit, MobileBandwidthInKiloBit, a_NewNicConfig.MobileBandwidthInKiloBit);
        MobileBandwidthInKiloBit = a_NewNicConfig.MobileBandwidthInKiloBit;
      }
      if (a_NewNicConfig.MobileType != MobileType)
      {
        ReportChange(a_NicConfigItemChangeCallback, NicConfigProperty.MobileType, MobileType, a_NewNicConfig.MobileType);
        MobileType = a_NewNicConfig.MobileType;
      }
      if (a_NewNicConfig.MobileSubType != MobileSubType)
      {
        ReportChange(a_NicConfigItemChangeCallback, NicConfigProperty.MobileSubType, MobileSubType, a_NewNicConfig.MobileSubType);
        MobileSubType = a_NewNicConfig.MobileSubType;
      }
      if (a_NewNicConfig.MobileTechnology != MobileTechnology)
      {
        ReportChange(a_NicConfigItemChangeCallback, NicConfigProperty.MobileTechnology, MobileTechnology, a_NewNicConfig.MobileTechnology);
        MobileTechnology = a_NewNicConfig.MobileTechnology;
      }
      if (a_NewNicConfig.MobileOperator != MobileOperator)
      {
        ReportChange(a_NicConfigItemChangeCallback, NicConfigProperty.MobileOperator, MobileOperator, a_NewNicConfig.MobileOperator);
        MobileOperator = a_NewNicConfig.MobileOperator;
      }
    }
    /// <summary>
    /// Two nulls are equal and a single null is not. Lists of different length fail on the count
    /// check, otherwise items are compared pairwise at the same index with Equals. Example: [a,b]
    /// vs [a,b] is true, [a,b] vs [a] fails on count, and [a,b] vs [a,c] fails at index 1.
    /// </summary>
    public static bool ListEquals<T>(IList<T> list1, IList<T> list2)
    {
      if (list1 == null && list2 != null)
      {
        return false;
      }
      if (list1 != null && list2 == null)
      {
        return false;
      }
      if (list1 == null && list2 == null)
      {
        return true;
      }
      if (list1.Count != list2.Count)
      {
        return false;
      }
      for (var idx = 0; idx < list1.Count; idx++)
      {
        if (!list1[idx].Equals(list2[idx]))
        {
          return false;
        }
      }
      return true;
    }
    /// <summary>
    /// Keeps the null check in one place, so each branch of CopyAndReportChange can report without
    /// testing the callback itself. Values arrive boxed as object, so the callback has to cast them
    /// back to the property's own type.
    /// </summary>
    void ReportChange(NicConfigItemChange a_NicConfigItemChangeCallback, NicConfigProperty a_NicConfigProperty, object a_OldValue, object a_NewValue)
    {
      if (null != a_NicConfigItemChangeCallback)
      {
        a_NicConfigItemChangeCallback(a_NicConfigProperty, a_OldValue, a_NewValue);
      }
    }
    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
      {
        return false;
      }
      if (ReferenceEquals(this, obj))
      {
        return true;
      }
      // Requires the exact type, so an instance of a derived type never equals a NicConfig even
      // when all values match.
      if (obj.GetType() != typeof(NicConfig))
      {
        return false;
      }
      return Equals((NicConfig)obj);
    }
    /// <summary>
    /// Compares fields in a fixed order and stops at the first mismatch. The two-argument Equals
    /// calls resolve to the static object.Equals, so two null interface names count as equal
    /// instead of throwing.
    /// </summary>
    public bool Equals(NicConfig other)
    {
      if (ReferenceEquals(null, other))
      {
        return false;
      }
      if (ReferenceEquals(this, other))
      {
        return true;
      }
      if (!Equals(other.InternetSource, InternetSource))
      {
        return false;
      }
      if (!other.DnsIsChecked.Equals(DnsIsChecked))
      {
        return false;
      }
      if (!other.DnsAvailable.Equals(DnsAvailable))
      {
        return false;
      }
      if (!ListEquals(other.EthernetInterfaceNames, EthernetInterfaceNames))
      {
        return false;
      }
      if (!other.EthernetAvailable.Equals(EthernetAvailable))
      {
        return false;
      }
      if (!Equals(other.WirelessInterfaceName, WirelessInterfaceName))
      {
        return false;
      }
      if (!other.WirelessAvailable.Equals(WirelessAvailable))
      {
        return false;
      }
      if (other.WirelessBandwidthInKiloBit != WirelessBandwidthInKiloBit)
      {
        return false;
      }
      if (!Equals(other.MobileInterfaceName, MobileInterfaceName))
      {
        return false;
      }
      if (!other.MobileAvailable.Equals(MobileAvailable))
      {
        return false;
      }
      if (!Equals(other.MobileInterfaceDescription, MobileInterfaceDescription))
      {
        return false;
      }
      if (other.MobileBandwidthInKiloBit != MobileBandwidthInKiloBit)
      {
        return false;
      }
      if (!Equals(other.MobileType, MobileType))
      {
        return false;
      }
      if (!Equals(other.MobileSubType, MobileSubType))
      {
        return false;
      }
      return Equals(other.MobileTechnology, MobileTechnology);
    }
    public override int GetHashCode()
    {
      // unchecked lets the multiply-by-397-then-xor chain wrap on overflow instead of throwing in
      // a checked build. Each step folds one more property into the running value.
      unchecked
      {
        var result = InternetSource.GetHashCode();
        result = (result * 397) ^ DnsAvailable.GetHashCode();
        result = (result * 397) ^ DnsIsChecked.GetHashCode();
        // The Ethernet list contributes only its count, so two snapshots with different names but
        // the same number of entries hash alike and are told apart only by Equals.
        result = (result * 397) ^ (EthernetInterfaceNames != null ? EthernetInterfaceNames.Count : 0);
        result = (result * 397) ^ EthernetAvailable.GetHashCode();
        result = (result * 397) ^ (WirelessInterfaceName != null ? WirelessInterfaceName.GetHashCode() : 0);
        result = (result * 397) ^ WirelessAvailable.GetHashCode();
        result = (result * 397) ^ WirelessBandwidthInKiloBit;
        result = (result * 397) ^ (MobileInterfaceName != null ? MobileInterfaceName.GetHashCode() : 0);
        result = (result * 397) ^ MobileAvailable.GetHashCode();
        result = (result * 397) ^ (MobileInterfaceDescription != null ? MobileInterfaceDescription.GetHashCode() : 0);
        result = (result * 397) ^ MobileBandwidthInKiloBit;
        result = (result * 397) ^ MobileType.GetHashCode();
        result = (result * 397) ^ MobileSubType.GetHashCode();
        result = (result * 397) ^ MobileTechnology.GetHashCode();
        result = (result * 397) ^ (MobileOperator != null ? MobileOperator.GetHashCode() : 0);
        return result;
      }
    }
  }
  #endregion NicConfig
}
