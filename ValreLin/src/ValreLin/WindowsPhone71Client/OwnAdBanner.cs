/*
 * Pairs a Platforms value and two strings with raw image bytes, all settable.
 */
using System;
namespace ValreLin.WindowsPhone71Client
{
  public class OwnAdBanner
  {
    public string ShopId { get; set; }
    public String ShopLink { get; set; }
    public Platforms Platform { get; set; }
    public byte[] Image { get; set; }
  }
}
