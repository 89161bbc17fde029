/*
 * Lists the two binary serialization modes, SizeOptimized and Burst.
 */
using Framework.Serialize.Advanced.Binary;

namespace Framework.Serialize
{
    internal enum BinarySerializationMode
    {
        SizeOptimized,
        Burst,
    }
}
