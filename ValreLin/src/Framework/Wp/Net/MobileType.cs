namespace Framework.Wp.Net
{
    /// <summary>
    /// The mobile broadband standard of the mobile interface.
    /// </summary>
    public enum MobileType
    {
        Cdma,
        Gsm
    }
}
