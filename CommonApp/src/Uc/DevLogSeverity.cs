/*
 * Severity levels for developer log entries, ordered from info through exception.
 */
using System;

namespace Common.App.Uc
{
    public enum DevLogSeverity
    {
        Info,
        Warning,
        Error,
        Exception
    }
}
