/*
 * Identifies an ad's source: none, the app's own, or an external network.
 */
namespace Common.App.Base
{
    public enum ExternalAdType
    {
        None,
        Own,
        Smaato,
        Microsoft,
        Google,
        Apple
    }
}
