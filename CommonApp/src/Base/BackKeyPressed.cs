/*
 * Callback for a back key press that receives cancelable event arguments.
 */
using System.ComponentModel;

namespace Common.App.Base
{
    public delegate void BackKeyPressed(CancelEventArgs a_CancelEventArgs);
}
