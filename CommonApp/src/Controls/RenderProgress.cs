/*
 * Callback signature that reports rendering progress as a double percentage value.
 */
namespace Common.App.Controls
{
    public delegate void RenderProgress(double a_Percent);
}
