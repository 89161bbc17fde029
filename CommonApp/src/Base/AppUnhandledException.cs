/*
 * Callback signature that hands an unhandled exception to a listener.
 */
using System;

namespace Common.App.Base
{
    public delegate void AppUnhandledException(Exception a_Exception);
}
