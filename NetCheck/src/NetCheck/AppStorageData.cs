/*
 * Holds persisted app data: a plain three-field record type, and a nullable FirstStart timestamp
 * stored through the settings base.
 */
using System;
using System.Linq.Expressions;
using Framework.Wp;

namespace NetCheck
    {
    /// <summary>
    /// A plain data holder with public fields and no behaviour.
    /// </summary>
    public class AppStorageDataInternal
        {
        #region Fields

        public string Email;
        public string Guid;
        public long Ticks;

        #endregion
        }

    public class AppStorageData : AppSettingsBase
        {
        #region Constructor/Destructor

        #endregion

        public static DateTime? FirstStart
            {
            // The getter and setter build the key the same way, from a lambda that names
            // FirstStart, so both reach one entry.
            get { return GetOrDefault<DateTime?>(GetPropertyNameString((Expression<Func<DateTime?>>)(() => FirstStart))); }
            set { Set(GetPropertyNameString((Expression<Func<DateTime?>>)(() => FirstStart)), value); }
            }
        }
    }
