// Stand-in of the phone platform (Silverlight for Windows Phone 7.1):
// System.IO.IsolatedStorage.IsolatedStorageSettings, which .NET does not have. The settings live
// in ApplicationSettings.xml in PhoneStandIn.PhoneHost.StorageFolder, each value stored with its
// type through the DataContractSerializer (as the phone does), so values come back typed after
// a restart. Saved by Save(), and after Closing and Deactivated as on the phone.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using PhoneStandIn;

namespace System.IO.IsolatedStorage
{
    public sealed class IsolatedStorageSettings : IEnumerable<KeyValuePair<string, object>>
    {
        /// <summary>
        /// Settings are kept in this stub's own XML layout, one Setting element per key with its
        /// type name, not in the phone's own settings file, so a file written by one cannot be read
        /// by the other.
        /// </summary>
        private const string FileName = "ApplicationSettings.xml";
        private static readonly object s_Lock = new object();
        private static IsolatedStorageSettings s_ApplicationSettings;

        private readonly string _Path;
        private readonly Dictionary<string, object> _Values = new Dictionary<string, object>();
        // Entries whose type cannot be found now: kept as read, written back unchanged.
        private readonly Dictionary<string, XElement> _Unresolved = new Dictionary<string, XElement>();

        private IsolatedStorageSettings(string path)
        {
            _Path = path;
            Load();
        }

        public static IsolatedStorageSettings ApplicationSettings
        {
            get
            {
                lock (s_Lock)
                {
                    if (s_ApplicationSettings == null) s_ApplicationSettings = new IsolatedStorageSettings(Path.Combine(PhoneHost.StorageFolder, FileName));
                    return s_ApplicationSettings;
                }
            }
        }

        internal static void SaveIfLoaded()
        {
            IsolatedStorageSettings settings;
            lock (s_Lock) settings = s_ApplicationSettings;
            if (settings != null) settings.Save();
        }

        public object this[string key]
        {
            get
            {
                if (key == null) throw new ArgumentNullException("key");
                lock (_Values) return _Values[key];
            }
            set
            {
                if (key == null) throw new ArgumentNullException("key");
                lock (_Values) { _Values[key] = value; _Unresolved.Remove(key); }
            }
        }

        public int Count { get { lock (_Values) return _Values.Count; } }

        public ICollection<string> Keys { get { lock (_Values) return _Values.Keys.ToList(); } }

        public ICollection<object> Values { get { lock (_Values) return _Values.Values.ToList(); } }

        /// <summary>Throws ArgumentException when the key is already there.</summary>
        public void Add(string key, object value)
        {
            if (key == null) throw new ArgumentNullException("key");
            lock (_Values) { _Values.Add(key, value); _Unresolved.Remove(key); }
        }

        public bool Contains(string key)
        {
            if (key == null) throw new ArgumentNullException("key");
            lock (_Values) return _Values.ContainsKey(key);
        }

        public bool Remove(string key)
        {
            if (key == null) throw new ArgumentNullException("key");
            lock (_Values) { _Unresolved.Remove(key); return _Values.Remove(key); }
        }

        public void Clear()
        {
            lock (_Values) { _Values.Clear(); _Unresolved.Clear(); }
        }

        public bool TryGetValue<T>(string key, out T value)
        {
            if (key == null) throw new ArgumentNullException("key");
            lock (_Values)
            {
                object stored;
                if (_Values.TryGetValue(key, out stored))
                {
                    value = (T)stored;
                    return true;
                }
            }
            value = default(T);
            return false;
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            lock (_Values) return _Values.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        /// <summary>Writes every value with its type; a value the DataContractSerializer cannot write throws, as on the phone.</summary>
        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_Path));
            string temp = _Path + ".tmp";
            // Entitized line breaks, so "\r\n" in a string comes back as it was.
            var xml = new XmlWriterSettings { Indent = true, NewLineHandling = NewLineHandling.Entitize };
            lock (_Values)
            {
                using (XmlWriter writer = XmlWriter.Create(temp, xml))
                {
                    writer.WriteStartElement("ApplicationSettings");
                    foreach (KeyValuePair<string, object> entry in _Values)
                    {
                        writer.WriteStartElement("Setting");
                        writer.WriteAttributeString("Key", entry.Key);
                        if (entry.Value != null)
                        {
                            Type type = entry.Value.GetType();
                            writer.WriteAttributeString("Type", TypeName(type));
                            new DataContractSerializer(type).WriteObject(writer, entry.Value);
                        }
                        writer.WriteEndElement();
                    }
                    foreach (XElement unresolved in _Unresolved.Values) unresolved.WriteTo(writer);
                    writer.WriteEndElement();
                }
            }
            File.Move(temp, _Path, true);
        }

        private void Load()
        {
            if (!File.Exists(_Path)) return;
            try
            {
                using (XmlReader reader = XmlReader.Create(_Path))
                {
                    reader.MoveToContent();
                    if (reader.IsEmptyElement) return;
                    reader.Read();
                    while (!reader.EOF)
                    {
                        if (reader.NodeType != XmlNodeType.Element || reader.Name != "Setting") { reader.Read(); continue; }
                        string key = reader.GetAttribute("Key");
                        string typeName = reader.GetAttribute("Type");
                        Type type = typeName != null ? FindType(typeName) : null;
                        if (key == null || typeName == null || reader.IsEmptyElement)
                        {
                            if (key != null && typeName == null) _Values[key] = null;
                            reader.Skip();
                        }
                        else if (type == null)
                        {
                            _Unresolved[key] = (XElement)XNode.ReadFrom(reader);
                        }
                        else
                        {
                            reader.ReadStartElement("Setting");
                            reader.MoveToContent();
                            _Values[key] = new DataContractSerializer(type).ReadObject(reader);
                            reader.MoveToContent();
                            reader.ReadEndElement();
                        }
                    }
                }
            }
            catch (Exception) { } // a damaged file: the values read so far are kept
        }

        private static string TypeName(Type type)
        {
            return type.Assembly == typeof(object).Assembly ? type.FullName : type.FullName + ", " + type.Assembly.GetName().Name;
        }

        private static Type FindType(string typeName)
        {
            Type type = Type.GetType(typeName, false);
            if (type != null) return type;
            int comma = typeName.IndexOf(", ", StringComparison.Ordinal);
            string fullName = comma > 0 && !typeName.Contains('[') ? typeName.Substring(0, comma) : typeName;
            return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName, false)).FirstOrDefault(t => t != null);
        }
    }
}
