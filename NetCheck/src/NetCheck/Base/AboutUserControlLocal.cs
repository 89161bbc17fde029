/*
 * An empty subclass of the shared about control that adds no members.
 */
namespace NetCheck.Base
    {
    #region Using directives

    #endregion

    public class AboutUserControlLocal : Common.App.Uc.AboutUserControl
        {
        }
    }
