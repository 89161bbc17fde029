namespace Framework.Wp.Net
{
    /// <summary>
    /// The mobile generation derived from the cellular subtype.
    /// </summary>
    public enum MobileTechnology
    {
        Unknown = 0,
        Mobile_2G,
        Mobile_3G,
        Mobile_4G
    }
}
