using System;
using System.IO.IsolatedStorage;
using System.Linq.Expressions;

namespace Framework.Wp
{
    /// <summary>
    /// A base class for AppSettings classes.
    /// </summary>
    public class AppSettingsBase
    {
        // Constants
        // ---------
        private const string PrefixQualifier = "AS365_";
        /// <summary>
        /// The prefix keeps these keys apart from others in the app-wide settings store; renaming a
        /// key loses its stored value.
        /// </summary>
        private const string FirstStartSinceInstallQualifier = PrefixQualifier + "FirstStartSinceInstall";
        private const string UsageTimeQualifier = PrefixQualifier + "TotalActiveTime";


        // Static properties
        // ---------------------------

        /// <summary>
        /// Get first start since install
        /// </summary>
        public static DateTime FirstStartSinceInstall
        {
            // The first read stores DateTime.Now and later reads return it, so this is the first
            // access time, not the install time; if storing fails, each call returns a new time.
            get { return GetOrSetDefault<DateTime>(FirstStartSinceInstallQualifier, DateTime.Now); }
        }

        // Static methods
        // --------------

        /// <summary>
        /// Returns the data from a isolated storage settings attribute identified by a_Key.
        /// Stores and returns a_Default if there is nothing to return; returns a_Default if the getter fails.
        /// </summary>
        public static T GetOrSetDefault<T>(string a_Key, T a_Default)
        {
            try
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(a_Key))
                {
                    // A stored value of another type makes the cast throw; a_Default is then
                    // returned and the stored value is kept as it is.
                    return (T) IsolatedStorageSettings.ApplicationSettings[a_Key];
                }
                else
                {
                    Set(a_Key, a_Default);
                }
            }
            catch (Exception)
            {
            }
            return a_Default;
        }

        /// <summary>
        /// Returns the data from a isolated storage settings attribute identified by a_Key.
        /// May return the set value or the default value of type T.
        /// </summary>
        public static T GetOrDefault<T>(string a_Key)
        {
            try
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(a_Key))
                {
                    return (T)IsolatedStorageSettings.ApplicationSettings[a_Key];
                }
            }
            catch (Exception)
            {
            }
            // Missing keys and failed casts both give default(T), e.g. null or DateTime.MinValue,
            // so callers cannot tell them from a stored default.
            return default(T);
        }

        /// <summary>
        /// Sets an isolated storage setting to a value, failures are ignored
        /// </summary>
        public static void Set(string a_Key, object a_Value)
        {
            try
            {
                // Add throws on an existing key, so existing keys go through the indexer instead.
                if (IsolatedStorageSettings.ApplicationSettings.Contains(a_Key))
                {
                    IsolatedStorageSettings.ApplicationSettings[a_Key] = a_Value;
                }
                else
                {
                    IsolatedStorageSettings.ApplicationSettings.Add(a_Key, a_Value);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// GetOrSetDefault under a key qualified by a_VersionDependency.
        /// </summary>
        public static T GetOrSetDefault<T>(string a_Key, T a_Default, VersionDependency a_VersionDependency)
        {
            return GetOrSetDefault(QualifyKey(a_Key, a_VersionDependency), a_Default);
        }

        /// <summary>
        /// GetOrDefault under a key qualified by a_VersionDependency.
        /// </summary>
        public static T GetOrDefault<T>(string a_Key, VersionDependency a_VersionDependency)
        {
            return GetOrDefault<T>(QualifyKey(a_Key, a_VersionDependency));
        }

        /// <summary>
        /// Set under a key qualified by a_VersionDependency.
        /// </summary>
        public static void Set(string a_Key, object a_Value, VersionDependency a_VersionDependency)
        {
            Set(QualifyKey(a_Key, a_VersionDependency), a_Value);
        }

        /// <summary>
        /// Appends the versions a_VersionDependency names to a_Key, so a new version reads its own
        /// value; None and Ignore keep the key as it is.
        /// </summary>
        private static string QualifyKey(string a_Key, VersionDependency a_VersionDependency)
        {
            switch (a_VersionDependency)
            {
                case VersionDependency.AppVersion:
                    return a_Key + "_" + ManifestAppInfo.Version;
                case VersionDependency.CurrentAssemblyAndAppVersion:
                    return a_Key + "_" + typeof(AppSettingsBase).Assembly.GetName().Version + "_" + ManifestAppInfo.Version;
                default:
                    return a_Key;
            }
        }

        /// <summary>
        /// Gets back the name of the property of an object as a string. Expression has to be in form () => [Property chain]
        /// Detection is based on the expression tree, not the result of the delegate call, for safety.
        /// </summary>
        public static string GetPropertyNameString<T>(Expression<Func<T>> propertyExpression)
        {
            // Only the last member counts: () => a.B.C gives "C". A method call, or a value-type
            // property boxed to object, is not a MemberExpression and ends here as null.
            var body = (propertyExpression.Body as MemberExpression);
                
            if (body == null)
            {
                throw new Exception("propertyExpression.Body as MemberExpression is null!");
            }
            // .Member ~ property or field declaration, e.g. "public string Name  ..."
            // .Name ~ name of said property/field, e.g. "Name"

            return body.Member.Name;
        }

    }
}
