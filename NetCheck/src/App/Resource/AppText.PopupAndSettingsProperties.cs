/*
 * Adds change-notifying string properties for popup headings and messages, settings labels and app
 * description texts to the shared AppText resource object. Each setter stores the value in its
 * matching underscore field and then calls OnPropertyChanged, so any binding to that property
 * reads the new text.
 */
using System.ComponentModel;
using Common.App;
using Common.App.Base;

namespace App.Resource
{
    public partial class AppText : INotifyPropertyChanged
    {
        public string SettingsLogTimings
        {
            get { return _SettingsLogTimings; }
            // The name passed to OnPropertyChanged is a string literal, so renaming a property
            // without changing this literal leaves bindings to the new name without a
            // notification.
            set { _SettingsLogTimings = value; OnPropertyChanged("SettingsLogTimings"); }
        }

        public string LanguageChangeNote
        {
            get { return _LanguageChangeNote; }
            // The property is assigned first and notified second; a listener reacting to the event
            // reads the new value through the getter.
            set { _LanguageChangeNote = value; OnPropertyChanged("LanguageChangeNote"); }
        }

        public string AppDescription1
        {
            get { return _AppDescription1; }
            set { _AppDescription1 = value; OnPropertyChanged("AppDescription1"); }
        }

        public string AppDescription2
        {
            get { return _AppDescription2; }
            set { _AppDescription2 = value; OnPropertyChanged("AppDescription2"); }
        }

        public string SpeedNetworkBrokenHeader
        {
            get { return _SpeedNetworkBrokenHeader; }
            set { _SpeedNetworkBrokenHeader = value; OnPropertyChanged("SpeedNetworkBrokenHeader"); }
        }

        public string SpeedNetworkBrokenBody
        {
            get { return _SpeedNetworkBrokenBody; }
            set { _SpeedNetworkBrokenBody = value; OnPropertyChanged("SpeedNetworkBrokenBody"); }
        }

        /// <summary>
        /// The Wp7 and Wp8 properties form separate head and message pairs, each with its own
        /// backing field and notification name.
        /// </summary>
        public string EthernetTapWp7Head
        {
            get { return _EthernetTapWp7Head; }
            set { _EthernetTapWp7Head = value; OnPropertyChanged("EthernetTapWp7Head"); }
        }

        public string EthernetTapWp7Message
        {
            get { return _EthernetTapWp7Message; }
            set { _EthernetTapWp7Message = value; OnPropertyChanged("EthernetTapWp7Message"); }
        }

        public string EthernetTapWp8Head
        {
            get { return _EthernetTapWp8Head; }
            set { _EthernetTapWp8Head = value; OnPropertyChanged("EthernetTapWp8Head"); }
        }

        public string EthernetTapWp8Message
        {
            get { return _EthernetTapWp8Message; }
            set { _EthernetTapWp8Message = value; OnPropertyChanged("EthernetTapWp8Message"); }
        }

        /// <summary>
        /// The Head and Message properties below follow the same pattern: a heading text and a body
        /// text for each popup.
        /// </summary>
        public string OwnIpHead
        {
            get { return _OwnIpHead; }
            set { _OwnIpHead = value; OnPropertyChanged("OwnIpHead"); }
        }

        public string OwnIpMessage
        {
            get { return _OwnIpMessage; }
            set { _OwnIpMessage = value; OnPropertyChanged("OwnIpMessage"); }
        }

        public string DnsHead
        {
            get { return _DnsHead; }
            set { _DnsHead = value; OnPropertyChanged("DnsHead"); }
        }

        public string DnsMessage
        {
            get { return _DnsMessage; }
            set { _DnsMessage = value; OnPropertyChanged("DnsMessage"); }
        }

        public string HttpHead
        {
            get { return _HttpHead; }
            set { _HttpHead = value; OnPropertyChanged("HttpHead"); }
        }

        public string HttpMessage
        {
            get { return _HttpMessage; }
            set { _HttpMessage = value; OnPropertyChanged("HttpMessage"); }
        }

        public string HttpsHead
        {
            get { return _HttpsHead; }
            set { _HttpsHead = value; OnPropertyChanged("HttpsHead"); }
        }

        public string HttpsMessage
        {
            get { return _HttpsMessage; }
            set { _HttpsMessage = value; OnPropertyChanged("HttpsMessage"); }
        }
    }
}
