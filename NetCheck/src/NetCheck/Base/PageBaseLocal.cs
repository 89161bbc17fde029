/*
 * The page base for this app; its constructor only runs the base constructor.
 */
using Common.App.Base;

namespace NetCheck.Base
    {
    public class PageBaseLocal : PageBase
        {
        #region Constructor/Destructor

        public PageBaseLocal()
            {
            }

        #endregion
        }
    }
