/*
 * Holds one key-value string pair plus a third string, all null until set.
 */
using System;
namespace ValreLin.MessageObjects
{
  public class ConfigItem
  {
    public String Key { get; set; }
    public String Value { get; set; }
    public String CommitTicket { get; set; }
  }
}
