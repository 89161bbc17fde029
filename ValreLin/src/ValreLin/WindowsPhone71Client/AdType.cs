namespace ValreLin.WindowsPhone71Client
{
  /// <summary>
  /// Sets how an own ad is shown: the image alone or the image with its texts.
  /// </summary>
  public enum AdType
  {
    ImageOnly,
    ImageAndText
  }
}
