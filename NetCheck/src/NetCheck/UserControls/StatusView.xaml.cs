/*
 * Declares the callback raised for an internet source change, carrying the interface type, the
 * bandwidth in Kb, the mobile technology and its subtype.
 */
using Framework.Wp.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace NetCheck.UserControls
{
  public delegate void InternetSourceChange(
    NicType a_NicType, 
    int a_BandwidthInKb,
    MobileTechnology a_MobileTechnology,
    MobileSubType a_MobileSubType);
}
