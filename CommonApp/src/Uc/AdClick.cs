/*
 * Callback for an ad click that passes the source type and app guid string.
 */
using System;
using Common.App.Base;

namespace Common.App.Uc
{
    public delegate void AdClick(ExternalAdType a_ExternalAdType, String a_OwnAppGuid);
}
