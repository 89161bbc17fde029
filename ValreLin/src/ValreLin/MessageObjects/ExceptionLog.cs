/*
 * Stores exception details in fixed slots numbered 1 to 3 for message, stack trace, source, data
 * as JSON, help link and HResult. It also holds an assembly-qualified type name and an actions
 * string named as JSON. There is no collection behind the slots, so each detail kind can hold at
 * most three values and code filling the log decides which exception goes into which number.
 */
namespace ValreLin.MessageObjects
{
  #region ExceptionLog
  internal class ExceptionLog
  {
    /// <summary>
    /// Every string starts as string.Empty rather than null, so code reading or serializing an
    /// unfilled log gets empty text. The setters still accept null, which undoes this default.
    /// </summary>
    public ExceptionLog()
    {
      AssemblyQualifiedName = string.Empty;
      Message1 = string.Empty;
      Message2 = string.Empty;
      Message3 = string.Empty;
      Stack1 = string.Empty;
      Stack2 = string.Empty;
      Stack3 = string.Empty;
      Source1 = string.Empty;
      Source2 = string.Empty;
      Source3 = string.Empty;
      Data1Json = string.Empty;
      Data2Json = string.Empty;
      Data3Json = string.Empty;
      HelpLink1 = string.Empty;
      HelpLink2 = string.Empty;
      HelpLink3 = string.Empty;
      ActionsJson = string.Empty;
    }
    string m_AssemblyQualifiedName;
    public string AssemblyQualifiedName
    {
      get { return m_AssemblyQualifiedName; }
      set { m_AssemblyQualifiedName = value; }
    }
    string m_Message1;
    public string Message1
    {
      get { return m_Message1; }
      set { m_Message1 = value; }
    }
    string m_Message2;
    public string Message2
    {
      get { return m_Message2; }
      set { m_Message2 = value; }
    }
    string m_Message3;
    public string Message3
    {
      get { return m_Message3; }
      set { m_Message3 = value; }
    }
    string m_Stack1;
    public string Stack1
    {
      get { return m_Stack1; }
      set { m_Stack1 = value; }
    }
    string m_Stack2;
    public string Stack2
    {
      get { return m_Stack2; }
      set { m_Stack2 = value; }
    }
    string m_Stack3;
    public string Stack3
    {
      get { return m_Stack3; }
      set { m_Stack3 = value; }
    }
    string m_Source1;
    public string Source1
    {
      get { return m_Source1; }
      set { m_Source1 = value; }
    }
    string m_Source2;
    public string Source2
    {
      get { return m_Source2; }
      set { m_Source2 = value; }
    }
    string m_Source3;
    public string Source3
    {
      get { return m_Source3; }
      set { m_Source3 = value; }
    }
    string m_Data1Json;
    public string Data1Json
    {
      get { return m_Data1Json; }
      set { m_Data1Json = value; }
    }
    string m_Data2Json;
    public string Data2Json
    {
      get { return m_Data2Json; }
      set { m_Data2Json = value; }
    }
    string m_Data3Json;
    public string Data3Json
    {
      get { return m_Data3Json; }
      set { m_Data3Json = value; }
    }
    string m_HelpLink1;
    public string HelpLink1
    {
      get { return m_HelpLink1; }
      set { m_HelpLink1 = value; }
    }
    string m_HelpLink2;
    public string HelpLink2
    {
      get { return m_HelpLink2; }
      set { m_HelpLink2 = value; }
    }
    string m_HelpLink3;
    public string HelpLink3
    {
      get { return m_HelpLink3; }
      set { m_HelpLink3 = value; }
    }
    /// <summary>
    /// The HResult slots are ints defaulting to 0, so an unfilled slot reads the same as a recorded
    /// HResult of 0.
    /// </summary>
    int m_HResult1;
    public int HResult1
    {
      get { return m_HResult1; }
      set { m_HResult1 = value; }
    }
    int m_HResult2;
    public int HResult2
    {
      get { return m_HResult2; }
      set { m_HResult2 = value; }
    }
    int m_HResult3;
    public int HResult3
    {
      get { return m_HResult3; }
      set { m_HResult3 = value; }
    }
    /// <summary>
    /// Like the Data*Json slots, this is a plain string: nothing here parses it or checks that it
    /// is valid JSON.
    /// </summary>
    string m_ActionsJson;
    public string ActionsJson
    {
      get { return m_ActionsJson; }
      set { m_ActionsJson = value; }
    }
  }
  #endregion ExceptionLog
}
