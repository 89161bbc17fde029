/*
 * Declares the handler signature that passes a sender and an unhandled exception.
 */
using System;
using ValreLin.MessageObjects;

namespace ValreLin.WindowsPhone71Client.Internal
{
    internal delegate void UnhandledException(object a_Sender, Exception a_Exception);
}
