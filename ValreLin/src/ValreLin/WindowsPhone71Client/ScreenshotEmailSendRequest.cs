/*
 * Has the same fields as EmailSendRequest except Attachments; its three recipient lists stay null
 * until assigned.
 */
using System.Collections.Generic;
namespace ValreLin.WindowsPhone71Client
{
  public class ScreenshotEmailSendRequest
  {
    public string ServiceName { get; set; }

    public string Subject { get; set; }
    public string Body { get; set; }

    public List<string> ToEmails { get; set; }

    public List<string> CcEmails { get; set; }

    public List<string> BccEmails { get; set; }

  }
}
