/*
 * Plain data holder for one language entry: its code, two display texts and a supported flag.
 */
namespace Common.App.Uc
{
  public class LanguageListItem
  {
    public string Code { get; set; }
    public string CodeWithText { get; set; }
    public string OriginalLanguageText { get; set; }
    public bool Supported { get; set; }
  }
}
