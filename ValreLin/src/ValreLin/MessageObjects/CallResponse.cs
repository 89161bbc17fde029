/*
 * Carries a response as a plain settable property bag with no logic; reference properties and both
 * lists stay null until assigned.
 */
using System;
using System.Collections.Generic;
namespace ValreLin.MessageObjects
{
  public class CallResponse
  {
    public String ShowUpdateHintMinVersion { get; set; }
    public string OwIp { get; set; }
    /// <summary>
    /// Nullable, so an absent value stays null instead of DateTime.MinValue.
    /// </summary>
    public DateTime? TimeTrialFirstInstallDateUtc { get; set; }
    public string OwIpDnsLookup { get; set; }
    public string VersionUpdate { get; set; }
    public bool EmailSendTry { get; set; }
    public bool EmailSendSuccess { get; set; }
    public string EmailSendDetail { get; set; }
    public List<ConfigItem> AppDataItems { get; set; }

    public string AppDataFromKey { get; set; }

    public List<GlobalDataItem> GlobalDataItems { get; set; }

  }
}
