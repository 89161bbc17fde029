/*
 * Callback signature that receives the recording info of a recording to edit.
 */
using Framework.Audio;

namespace Common.App.Uc
{
    public delegate void EditRecording(RecordInfo a_RecordInfo);
}
