/*
 * An empty subclass of the shared settings control that adds no members.
 */
using Framework.Wp;

namespace NetCheck.Base
    {
    #region Using directives

    #endregion

    public class SettingsUserControlLocal : Common.App.Uc.SettingsUserControl
        {
        }
    }
