/*
 * Lifecycle phases an app can report: launch, activate, deactivate and close.
 */
namespace Common.App.Base
{
    public enum AppState
    {
        Launch,
        Activate,
        Deactivate,
        Close
    }
}
