/*
 * A subclass of the shared app base; its constructor does no work of its own.
 */
namespace NetCheck.Base
    {
    #region Using directives

    #endregion

    public class AppBaseLocal : Common.App.Base.AppBase
        {
        #region Constructor/Destructor

        public AppBaseLocal()
            {
            }

        #endregion
        }
    }
