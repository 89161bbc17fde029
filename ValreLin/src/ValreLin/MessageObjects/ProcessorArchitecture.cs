namespace ValreLin.MessageObjects
{
    /// <summary>
    /// The device's processor architecture as the service records it.
    /// </summary>
    internal enum ProcessorArchitecture
    {
        Unknown = 0
    }
}
