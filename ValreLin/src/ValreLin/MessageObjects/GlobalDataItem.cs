/*
 * Holds one key-value string pair, both null until set.
 */
using System;
namespace ValreLin.MessageObjects
{
  public class GlobalDataItem
  {
    public String Key { get; set; }
    public String Value { get; set; }
  }
}
