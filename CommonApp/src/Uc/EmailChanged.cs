/*
 * Callback signature that receives a changed email address as a string.
 */
using System;

namespace Common.App.Uc
{
    public delegate void EmailChanged(String a_Email);
}
