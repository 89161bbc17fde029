/*
 * Callback signature that reports an ad failure with its error text.
 */
namespace Common.App.Uc
{
    public delegate void AdFail(string a_Error);
}
