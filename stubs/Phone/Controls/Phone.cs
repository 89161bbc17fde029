// Stand-in of the phone platform (Silverlight for Windows Phone 7.1): the navigation frame and page, the phone SDK and toolkit controls, Coding4Fun's slider and the ad SDK controls (ads never arrive).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Windows.Threading;
using PhoneStandIn.Xaml;

namespace System.Windows.Controls
{
    /// <summary>Navigation is synchronous here: Navigate creates the page (found by the x:Class of the XAML the URI names), shows it and raises Navigated.</summary>
    public class Frame : ContentControl
    {
        private readonly Stack<KeyValuePair<JournalEntry, Page>> _back = new Stack<KeyValuePair<JournalEntry, Page>>();
        private readonly NavigationService _navigationService;

        public Frame() { _navigationService = new NavigationService(this); }

        public Uri Source { get; private set; }
        public Uri CurrentSource { get { return Source; } }
        public bool CanGoBack { get { return _back.Count > 0; } }
        public IEnumerable<JournalEntry> BackStack { get { return _back.Select(p => p.Key).ToList(); } }

        public event NavigatedEventHandler Navigated;
        public event NavigationFailedEventHandler NavigationFailed;

        public bool Navigate(Uri source)
        {
            Page page;
            try
            {
                page = (Page)Activator.CreateInstance(XamlLoader.FindPageType(source));
            }
            catch (Exception ex)
            {
                if (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                var args = new NavigationFailedEventArgs(source, ex);
                NavigationFailedEventHandler h = NavigationFailed;
                if (h != null) h(this, args);
                if (!args.Handled) ExceptionDispatchInfo.Capture(ex).Throw();
                return false;
            }
            Page old = Content as Page;
            if (old != null)
            {
                _back.Push(new KeyValuePair<JournalEntry, Page>(new JournalEntry(Source), old));
                old.OnNavigatedFrom(new NavigationEventArgs(page, source, NavigationMode.New));
            }
            // Unlike Silverlight, where Navigate only starts the navigation and Navigated follows
            // later through the dispatcher, here the Navigated handlers and the new page's
            // OnNavigatedTo have already run when Navigate returns true.
            Show(page, source, NavigationMode.New);
            return true;
        }

        public void GoBack()
        {
            if (!CanGoBack) throw new InvalidOperationException("Cannot go back.");
            KeyValuePair<JournalEntry, Page> entry = _back.Pop();
            Page old = Content as Page;
            if (old != null) old.OnNavigatedFrom(new NavigationEventArgs(entry.Value, entry.Key.Source, NavigationMode.Back));
            // Unlike Silverlight, where GoBack finishes later through the dispatcher, here the
            // previous page is shown and its OnNavigatedTo runs before GoBack returns.
            Show(entry.Value, entry.Key.Source, NavigationMode.Back);
        }

        internal JournalEntry RemoveBackEntry()
        {
            if (_back.Count == 0) throw new InvalidOperationException("The back stack is empty.");
            return _back.Pop().Key;
        }

        private void Show(Page page, Uri source, NavigationMode mode)
        {
            Source = source;
            page.NavigationService = _navigationService;
            Content = page;
            var e = new NavigationEventArgs(page, source, mode);
            NavigatedEventHandler h = Navigated;
            if (h != null) h(this, e);
            page.OnNavigatedTo(e);
        }
    }
}

namespace Microsoft.Phone.Controls
{
    public class ObscuredEventArgs : EventArgs
    {
        public ObscuredEventArgs(bool isLocked) { IsLocked = isLocked; }
        public bool IsLocked { get; private set; }
    }

    public class PhoneApplicationFrame : Frame
    {
        public event EventHandler<ObscuredEventArgs> Obscured;
        public event EventHandler Unobscured;

        /// <summary>The app's frame registers with the phone, which navigates it to the start page.</summary>
        public PhoneApplicationFrame() { Created = this; }

        /// <summary>The frame the app created last (stand-in API for the shell).</summary>
        public static PhoneApplicationFrame Created { get; private set; }

        // ---- stand-in API for the shell ----

        /// <summary>The lock screen comes on (or a call covers the app).</summary>
        public void RaiseObscured(bool isLocked = true)
        {
            EventHandler<ObscuredEventArgs> h = Obscured;
            if (h != null) h(this, new ObscuredEventArgs(isLocked));
        }

        /// <summary>The lock screen goes away.</summary>
        public void RaiseUnobscured()
        {
            EventHandler h = Unobscured;
            if (h != null) h(this, EventArgs.Empty);
        }

        /// <summary>The hardware back key: the page's BackKeyPress first; if nobody cancels, the frame goes back.
        /// Returns false when there is nothing to go back to, which on the phone closes the app.</summary>
        public bool PressBackKey()
        {
            PhoneApplicationPage page = Content as PhoneApplicationPage;
            if (page != null)
            {
                var e = new CancelEventArgs();
                page.OnBackKeyPress(e);
                if (e.Cancel) return true;
            }
            if (!CanGoBack) return false;
            GoBack();
            return true;
        }
    }

    public enum SupportedPageOrientation { Portrait = 1, Landscape = 2, PortraitOrLandscape = 3 }
    public enum PageOrientation { None = 0, Portrait = 1, Landscape = 2, PortraitUp = 5, PortraitDown = 9, LandscapeLeft = 18, LandscapeRight = 34 }

    public class PhoneApplicationPage : Page
    {
        public PhoneApplicationPage() { SupportedOrientations = SupportedPageOrientation.Portrait; Orientation = PageOrientation.PortraitUp; }
        public event EventHandler<CancelEventArgs> BackKeyPress;
        public SupportedPageOrientation SupportedOrientations { get; set; }
        public PageOrientation Orientation { get; set; }

        protected internal virtual void OnBackKeyPress(CancelEventArgs e)
        {
            EventHandler<CancelEventArgs> h = BackKeyPress;
            if (h != null) h(this, e);
        }
    }

    public class PivotItem : ContentControl
    {
        public object Header { get; set; }
    }

    /// <summary>The first item is selected once there is one; selecting another raises SelectionChanged.</summary>
    public class Pivot : ItemsControl
    {
        private int _selectedIndex = -1;

        public object Title { get; set; }
        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (value < -1 || value >= Items.Count) throw new ArgumentOutOfRangeException("value");
                if (value == _selectedIndex) return;
                object old = SelectedItem;
                _selectedIndex = value;
                EventHandler<SelectionChangedEventArgs> h = SelectionChanged;
                if (h != null) h(this, Selection.Args(old, SelectedItem, this));
            }
        }

        public object SelectedItem
        {
            get { return _selectedIndex >= 0 && _selectedIndex < Items.Count ? Items[_selectedIndex] : null; }
            set { SelectedIndex = Items.IndexOf(value); }
        }

        internal override void OnItemsChanged()
        {
            if (_selectedIndex >= Items.Count) _selectedIndex = Items.Count - 1;
            if (_selectedIndex < 0 && Items.Count > 0) _selectedIndex = 0;
        }
    }

    public class ToggleSwitch : ContentControl
    {
        private bool? _isChecked = false;

        public object Header { get; set; }
        public event EventHandler<RoutedEventArgs> Checked;
        public event EventHandler<RoutedEventArgs> Unchecked;
        public event EventHandler<RoutedEventArgs> Indeterminate;
        public event EventHandler<RoutedEventArgs> Click;

        /// <summary>Setting a different value raises Checked, Unchecked or Indeterminate.</summary>
        public bool? IsChecked
        {
            get { return _isChecked; }
            set
            {
                if (_isChecked == value) return;
                _isChecked = value;
                EventHandler<RoutedEventArgs> h = value == true ? Checked : value == false ? Unchecked : Indeterminate;
                if (h != null) h(this, new RoutedEventArgs { OriginalSource = this });
            }
        }

        /// <summary>Stand-in: the user taps the switch: it flips and Click is raised. False when disabled or hidden.</summary>
        public bool PerformClick()
        {
            if (!IsEnabled || Visibility != Visibility.Visible) return false;
            IsChecked = IsChecked != true;
            EventHandler<RoutedEventArgs> h = Click;
            if (h != null) h(this, new RoutedEventArgs { OriginalSource = this });
            return true;
        }
    }

    /// <summary>The first item is selected once there are items; selecting another raises SelectionChanged.</summary>
    public class ListPicker : ItemsControl
    {
        private int _selectedIndex = -1;

        public object Header { get; set; }
        public object FullModeHeader { get; set; }
        public DataTemplate FullModeItemTemplate { get; set; }
        public event SelectionChangedEventHandler SelectionChanged;

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (value < -1 || value >= Items.Count) throw new ArgumentOutOfRangeException("value");
                if (value == _selectedIndex) return;
                object old = SelectedItem;
                _selectedIndex = value;
                SelectionChangedEventHandler h = SelectionChanged;
                if (h != null) h(this, Selection.Args(old, SelectedItem, this));
            }
        }

        public object SelectedItem
        {
            get { return _selectedIndex >= 0 && _selectedIndex < Items.Count ? Items[_selectedIndex] : null; }
            set
            {
                int i = Items.IndexOf(value);
                if (i < 0) throw new InvalidOperationException("SelectedItem must always be set to a valid value.");
                SelectedIndex = i;
            }
        }

        internal override void OnItemsChanged()
        {
            if (_selectedIndex >= Items.Count) SelectedIndex = Items.Count - 1;
            else if (_selectedIndex < 0 && Items.Count > 0) SelectedIndex = 0;
        }
    }

    internal static class Selection
    {
        internal static SelectionChangedEventArgs Args(object oldItem, object newItem, object source)
        {
            IList removed = oldItem == null ? new object[0] : new[] { oldItem };
            IList added = newItem == null ? new object[0] : new[] { newItem };
            return new SelectionChangedEventArgs(removed, added) { OriginalSource = source };
        }
    }
}

namespace Coding4Fun.Toolkit.Controls
{
    public class SuperSlider : Control
    {
        private double _value;

        public SuperSlider() { Maximum = 10; }
        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public double Step { get; set; }
        public System.Windows.Controls.Orientation Orientation { get; set; }
        public event RoutedPropertyChangedEventHandler<double> ValueChanged;

        /// <summary>Setting a different value raises ValueChanged (the user drags by setting Value).</summary>
        public double Value
        {
            get { return _value; }
            set
            {
                if (_value == value) return;
                double old = _value;
                _value = value;
                RoutedPropertyChangedEventHandler<double> h = ValueChanged;
                if (h != null) h(this, new RoutedPropertyChangedEventArgs<double>(old, value) { OriginalSource = this });
            }
        }
    }
}

namespace Microsoft.Advertising
{
    public class AdErrorEventArgs : EventArgs
    {
        public AdErrorEventArgs(Exception error) { Error = error; }
        public Exception Error { get; private set; }
    }
}

namespace Microsoft.Advertising.Mobile.UI
{
    /// <summary>Never gets an ad: once it is on the screen (Loaded) it reports ErrorOccurred through the dispatcher.</summary>
    public class AdControl : Control
    {
        public AdControl()
        {
            Loaded += (s, e) => Dispatcher.BeginInvoke(() =>
            {
                EventHandler<AdErrorEventArgs> h = ErrorOccurred;
                if (h != null) h(this, new AdErrorEventArgs(new Exception("No ad available (the ad service is not reachable).")));
            });
        }

        public string AdUnitId { get; set; }
        public string ApplicationId { get; set; }
        public string CountryOrRegion { get; set; }
        public bool IsAutoRefreshEnabled { get; set; }
        public event EventHandler AdRefreshed;
        public event EventHandler<AdErrorEventArgs> ErrorOccurred;
    }
}

namespace SOMAWP7
{
    public delegate void AdErrorHandler(object sender, string ErrorCode, string ErrorDescription);

    /// <summary>Never gets an ad: StartAds reports AdError through the dispatcher.</summary>
    public class SomaAdViewer : UserControl
    {
        private int _run;

        public int Pub { get; set; }
        public int Adspace { get; set; }
        public int AdSpaceWidth { get; set; }
        public int AdSpaceHeight { get; set; }
        public bool PopupAd { get; set; }
        public int PopupAdDuration { get; set; }
        public int AdInterval { get; set; }
        public bool ShowErrors { get; set; }
        public string Countrycode { get; set; }
        public event EventHandler NewAdAvailable;
        public event AdErrorHandler AdError;

        public void StartAds()
        {
            int run = ++_run;
            Dispatcher.BeginInvoke(() =>
            {
                AdErrorHandler h = AdError;
                if (run == _run && h != null) h(this, "NoAdAvailable", "No ad available (the ad service is not reachable).");
            });
        }

        public void StopAds() { _run++; }
    }
}
