/*
 * Bit flags naming box sides; All combines left, top, right and bottom.
 */
using System;

namespace Common.App.Wpf
{
    [Flags]
    public enum Side
    {
        Left = 1,
        Top = 2,
        Right = 4,
        Bottom = 8,
        All = Left | Top | Right | Bottom
    } ;
}
