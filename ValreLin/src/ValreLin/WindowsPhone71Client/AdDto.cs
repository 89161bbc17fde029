/*
 * Groups an AdType value with three strings, all settable, with no logic.
 */
using System;
namespace ValreLin.WindowsPhone71Client
{
  public class AdDto
  {
    public AdType AdType { get; set; }

    public string PlatformQualifier { get; set; }

    public string ShopId { get; set; }

    public String ShopLink { get; set; }
  }
}
