/*
 * Describes one email to send: a service name, subject, body, To/Cc/Bcc address lists, and
 * attachments as Base64 strings with their names. The lists stay null until assigned. Nothing ties
 * AttachmentsBase64 and AttachmentNames to the same length or order, so any pairing by index is up
 * to the code that fills them.
 */
using System.Collections.Generic;
namespace ValreLin.MessageObjects
{
  #region EmailSend
  internal class EmailSend
  {
    string m_ServiceName;
    public string ServiceName
    {
      get { return m_ServiceName; }
      set { m_ServiceName = value; }
    }
    string m_Subject;
    public string Subject
    {
      get { return m_Subject; }
      set { m_Subject = value; }
    }
    string m_Body;
    public string Body
    {
      get { return m_Body; }
      set { m_Body = value; }
    }
    List<string> m_ToEmails;
    public List<string> ToEmails
    {
      get { return m_ToEmails; }
      set { m_ToEmails = value; }
    }
    List<string> m_CcEmails;
    public List<string> CcEmails
    {
      get { return m_CcEmails; }
      set { m_CcEmails = value; }
    }
    List<string> m_BccEmails;
    public List<string> BccEmails
    {
      get { return m_BccEmails; }
      set { m_BccEmails = value; }
    }
    List<string> m_AttachmentsBase64;
    public List<string> AttachmentsBase64
    {
      get { return m_AttachmentsBase64; }
      set { m_AttachmentsBase64 = value; }
    }
    List<string> m_AttachmentNames;
    public List<string> AttachmentNames
    {
      get { return m_AttachmentNames; }
      set { m_AttachmentNames = value; }
    }
  }
  #endregion EmailSend
}
