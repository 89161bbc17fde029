/*
 * Parameterless callback signature used to signal a close.
 */
namespace Common.App.Uc
{
    public delegate void Close();
}
