using System.Text.Json;
using ValreLin.MessageObjects;

namespace ValreLin.WindowsPhone71Client.Internal
{
    /// <summary>
    /// Encodes a CallRequest for the service as UTF-8 JSON. System.Text.Json is used, because
    /// DataContractJsonSerializer refuses the internal message classes; fields are included for
    /// AppContext.SessionGuid.
    /// </summary>
    internal static class RequestEncoder
    {
        private static readonly JsonSerializerOptions s_Options = new JsonSerializerOptions { IncludeFields = true };

        public static byte[] Create(CallRequest a_CallRequest)
        {
            return JsonSerializer.SerializeToUtf8Bytes(a_CallRequest, s_Options);
        }
    }
}
