namespace Framework.Serialize
{
    /// <summary>
    /// Settings of the binary serializer.
    /// </summary>
    internal sealed class SharpSerializerBinarySettings
    {
        public SharpSerializerBinarySettings( BinarySerializationMode a_Mode )
        {
            Mode = a_Mode;
        }

        public BinarySerializationMode Mode { get; set; }
    }
}
