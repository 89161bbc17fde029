/*
 * Kinds of popup message, used as PopupMessageParams.MessageType, including three custom slots.
 */
namespace Common.App.Uc
{
    public enum MessageType
    {
        Ok,
        Close,
        ConfirmCancel,
        ConfirmOnly,
        Custom1,
        Custom2,
        Custom3
    }
}
