/*
 * Parameterless callback signature used to signal that rendering has finished.
 */
namespace Common.App.Controls
{
    public delegate void RenderComplete();
}
