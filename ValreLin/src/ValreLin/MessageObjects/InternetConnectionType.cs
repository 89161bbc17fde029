namespace ValreLin.MessageObjects
{
    /// <summary>
    /// The connection the device reaches the internet through, as the service records it.
    /// </summary>
    internal enum InternetConnectionType
    {
        Unknown = 0,
        Wifi = 1,
        Usb = 2,
        G2 = 3,
        G3 = 4,
        G4 = 5
    }
}
