/*
 * Callback for the connection outcome, flagging whether the user cancelled it.
 */
using System;

namespace Framework.Net
{
    public delegate void InternetConnected(Boolean a_UserCancel);
}
