/*
 * Callback signature that receives the text a user entered as a string.
 */
using System;

namespace Common.App.Uc
{
    public delegate void TextEntered(String a_Text);
}
