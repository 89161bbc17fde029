/*
 * Callback signature that carries a changed integer value.
 */
namespace Common.App.Uc
{
    public delegate void ValueChange(int a_Value);
}
