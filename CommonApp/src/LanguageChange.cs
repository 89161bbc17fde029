/*
 * Callback signature that receives the newly chosen language as a string.
 */
using System;

namespace Common.App
{
    public delegate void LanguageChange(String a_Language);
}
