using ValreLin.MessageObjects;

namespace ValreLin.WindowsPhone71Client
{
    /// <summary>
    /// Called when an app setting update is received.
    /// </summary>
    /// <param name="key">The name of the setting.</param>
    /// <param name="value">Value of this setting.</param>
    /// <param name="commitTicket">Ticket needs to be sent to notify app that settings is processed</param>
    public delegate void AppSettingUpdate(string key, string value, string commitTicket);
    /// <summary>
    /// Delivers app data as one string, while GlobalAppDataReceived gives a key and value.
    /// </summary>
    public delegate void AppDataReceived(string a_AppData);
    public delegate void GlobalAppDataReceived(string a_Key, string a_Value);
    public delegate void PromoteVersionUpdate(string updateVersion);
    public delegate void CallQueued();
    public delegate void CallOnlineSuccess();
    /// <summary>
    /// Reports the result of sending an e-mail, as a success flag with error text.
    /// </summary>
    public delegate void EmailSent(bool success, string errorInfo);
    public delegate void IpAddressInfo(string ownIpAddress, string ownIpDnsEntry);
}
