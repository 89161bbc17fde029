/*
 * An empty subclass of the shared text class that adds no members.
 */
namespace NetCheck.Base
    {
    public class CommonTextLocal : Common.App.CommonText
        {
        }
    }
