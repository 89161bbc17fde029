/*
 * Callback signature for notifications that carry the app's new lifecycle state.
 */
namespace Common.App.Base
{
    public delegate void AppStateChanged(AppState a_AppState);
}
