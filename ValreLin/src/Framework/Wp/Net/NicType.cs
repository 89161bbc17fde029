namespace Framework.Wp.Net
{
    /// <summary>
    /// The interface type the internet is reached through. Unknown, the zero value, means no
    /// connection, so a new NicConfig reads as not connected.
    /// </summary>
    public enum NicType
    {
        Unknown = 0,
        Ethernet,
        Mobile,
        Wireless
    }
}
