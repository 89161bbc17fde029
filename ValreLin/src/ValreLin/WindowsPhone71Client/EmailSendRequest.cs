/*
 * Holds two data classes: a request carrying subject, body and recipient lists, and attachments
 * pairing raw bytes with a file name.
 */
using System.Collections.Generic;
namespace ValreLin.WindowsPhone71Client
{
  public class EmailSendRequest
  {
    public string ServiceName { get; set; }

    public string Subject { get; set; }
    public string Body { get; set; }

    /// <summary>
    /// This list and the two below start null, so a caller must create them before adding
    /// addresses.
    /// </summary>
    public List<string> ToEmails { get; set; }

    public List<string> CcEmails { get; set; }

    public List<string> BccEmails { get; set; }

    public List<EmailSendAttachment> Attachments { get; set; }
  }
  public class EmailSendAttachment
  {
    public byte[] FileData { get; set; }
    public string FileName { get; set; }
  }
}
