using System.Xml.Linq;

namespace Framework.Wp
{
    /// <summary>
    /// The app's title and version as the App element of WMAppManifest.xml states them.
    /// </summary>
    internal static class ManifestAppInfo
    {
        // The manifest is an embedded resource of this assembly, read once on first use.
        private static readonly XElement s_App = LoadApp();

        public static string Title { get { return (string)s_App.Attribute("Title"); } }

        public static string Version { get { return (string)s_App.Attribute("Version"); } }

        private static XElement LoadApp()
        {
            using (var l_Stream = typeof(ManifestAppInfo).Assembly.GetManifestResourceStream("WMAppManifest.xml"))
            {
                return XDocument.Load(l_Stream).Root.Element("App");
            }
        }
    }
}
