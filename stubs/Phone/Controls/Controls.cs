// Stand-in of the phone platform (Silverlight for Windows Phone 7.1): System.Windows.Controls (+ .Primitives). Elements keep their values; nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Navigation;

namespace System.Windows.Controls
{
    public enum Orientation { Vertical, Horizontal }

    public class Control : FrameworkElement
    {
        private static Control s_focused;

        public Control() { IsEnabled = true; FontSize = 20; FontWeight = FontWeights.Normal; }

        public Brush Background { get; set; }
        public Brush Foreground { get; set; }
        public Brush BorderBrush { get; set; }
        public Thickness BorderThickness { get; set; }
        public Thickness Padding { get; set; }
        public FontFamily FontFamily { get; set; }
        public double FontSize { get; set; }
        public FontWeight FontWeight { get; set; }
        public bool IsEnabled { get; set; }

        /// <summary>Moves the focus here: the element that had it gets LostFocus, this one GotFocus.</summary>
        public bool Focus()
        {
            // This stub checks IsEnabled and Visibility of this control alone. Silverlight also
            // refuses focus to a control that is not a tab stop or not in the live visual tree,
            // for instance one inside a hidden or disabled parent.
            if (!IsEnabled || Visibility != Visibility.Visible) return false;
            Control old = s_focused;
            if (old == this) return true;
            s_focused = this;
            if (old != null) old.RaiseLostFocus();
            RaiseGotFocus();
            return true;
        }

        internal static Control Focused { get { return s_focused; } }
    }

    public class ContentControl : Control
    {
        private object _content;

        public object Content
        {
            get { return _content; }
            set { if (_content == value) return; Release(_content); _content = value; Adopt(value); }
        }

        public DataTemplate ContentTemplate { get; set; }

        public override IEnumerable<UIElement> LogicalChildren
        {
            get { UIElement c = _content as UIElement; return c == null ? new UIElement[0] : new[] { c }; }
        }
    }

    public class UserControl : Control
    {
        private UIElement _content;

        public UIElement Content
        {
            get { return _content; }
            set { if (_content == value) return; Release(_content); _content = value; Adopt(value); }
        }

        public override IEnumerable<UIElement> LogicalChildren
        {
            get { return _content == null ? new UIElement[0] : new[] { _content }; }
        }
    }

    public class Page : UserControl
    {
        public NavigationService NavigationService { get; internal set; }
        public string Title { get; set; }
        protected internal virtual void OnNavigatedTo(NavigationEventArgs e) { }
        protected internal virtual void OnNavigatedFrom(NavigationEventArgs e) { }
    }

    public sealed class UIElementCollection : Collection<UIElement>
    {
        private readonly UIElement _owner;
        internal UIElementCollection(UIElement owner) { _owner = owner; }

        protected override void InsertItem(int index, UIElement item)
        {
            if (item == null) throw new ArgumentNullException("value");
            if (item.VisualParent != null) throw new InvalidOperationException("Element is already the child of another element.");
            base.InsertItem(index, item);
            _owner.Adopt(item);
        }

        protected override void SetItem(int index, UIElement item)
        {
            _owner.Release(this[index]);
            base.SetItem(index, item);
            _owner.Adopt(item);
        }

        protected override void RemoveItem(int index)
        {
            UIElement old = this[index];
            base.RemoveItem(index);
            _owner.Release(old);
        }

        protected override void ClearItems()
        {
            List<UIElement> old = this.ToList();
            base.ClearItems();
            foreach (UIElement e in old) _owner.Release(e);
        }
    }

    public abstract class Panel : FrameworkElement
    {
        protected Panel() { Children = new UIElementCollection(this); }
        public Brush Background { get; set; }
        public UIElementCollection Children { get; private set; }
        public override IEnumerable<UIElement> LogicalChildren { get { return Children; } }
    }

    public class StackPanel : Panel
    {
        public Orientation Orientation { get; set; }
    }

    public class Canvas : Panel
    {
        /// <summary>
        /// These two fields are private in this stub, while Silverlight's Canvas exposes
        /// LeftProperty and TopProperty publicly. Here the values can be reached only through
        /// GetLeft, SetLeft, GetTop and SetTop.
        /// </summary>
        private static readonly DependencyProperty LeftProperty = DependencyProperty.RegisterAttached("Left", typeof(double), typeof(Canvas), null);
        private static readonly DependencyProperty TopProperty = DependencyProperty.RegisterAttached("Top", typeof(double), typeof(Canvas), null);
        public static double GetLeft(UIElement element) { return (double)element.GetValue(LeftProperty); }
        public static void SetLeft(UIElement element, double length) { element.SetValue(LeftProperty, length); }
        public static double GetTop(UIElement element) { return (double)element.GetValue(TopProperty); }
        public static void SetTop(UIElement element, double length) { element.SetValue(TopProperty, length); }
    }

    public sealed class RowDefinition : DependencyObject
    {
        public RowDefinition() { Height = new GridLength(1, GridUnitType.Star); }
        public GridLength Height { get; set; }
    }

    public sealed class ColumnDefinition : DependencyObject
    {
        public ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star); }
        public GridLength Width { get; set; }
    }

    public sealed class RowDefinitionCollection : List<RowDefinition> { }
    public sealed class ColumnDefinitionCollection : List<ColumnDefinition> { }

    public class Grid : Panel
    {
        public static readonly DependencyProperty RowProperty = DependencyProperty.RegisterAttached("Row", typeof(int), typeof(Grid), null);
        public static readonly DependencyProperty ColumnProperty = DependencyProperty.RegisterAttached("Column", typeof(int), typeof(Grid), null);
        public static readonly DependencyProperty RowSpanProperty = DependencyProperty.RegisterAttached("RowSpan", typeof(int), typeof(Grid), new PropertyMetadata(1));
        public static readonly DependencyProperty ColumnSpanProperty = DependencyProperty.RegisterAttached("ColumnSpan", typeof(int), typeof(Grid), new PropertyMetadata(1));

        public Grid() { RowDefinitions = new RowDefinitionCollection(); ColumnDefinitions = new ColumnDefinitionCollection(); }
        public RowDefinitionCollection RowDefinitions { get; private set; }
        public ColumnDefinitionCollection ColumnDefinitions { get; private set; }

        public static int GetRow(FrameworkElement element) { return (int)element.GetValue(RowProperty); }
        public static void SetRow(FrameworkElement element, int value) { element.SetValue(RowProperty, value); }
        public static int GetColumn(FrameworkElement element) { return (int)element.GetValue(ColumnProperty); }
        public static void SetColumn(FrameworkElement element, int value) { element.SetValue(ColumnProperty, value); }
        public static int GetRowSpan(FrameworkElement element) { return (int)element.GetValue(RowSpanProperty); }
        public static void SetRowSpan(FrameworkElement element, int value) { element.SetValue(RowSpanProperty, value); }
        public static int GetColumnSpan(FrameworkElement element) { return (int)element.GetValue(ColumnSpanProperty); }
        public static void SetColumnSpan(FrameworkElement element, int value) { element.SetValue(ColumnSpanProperty, value); }
    }

    public sealed class Border : FrameworkElement
    {
        private UIElement _child;

        public UIElement Child
        {
            get { return _child; }
            set { if (_child == value) return; Release(_child); _child = value; Adopt(value); }
        }

        public Brush Background { get; set; }
        public Brush BorderBrush { get; set; }
        public Thickness BorderThickness { get; set; }
        public Thickness Padding { get; set; }

        public override IEnumerable<UIElement> LogicalChildren
        {
            get { return _child == null ? new UIElement[0] : new[] { _child }; }
        }
    }

    public sealed class TextBlock : FrameworkElement
    {
        private string _text = string.Empty;

        public TextBlock() { FontSize = 20; TextWrapping = TextWrapping.NoWrap; TextAlignment = TextAlignment.Left; FontWeight = FontWeights.Normal; }

        public string Text { get { return _text; } set { _text = value ?? string.Empty; } }
        public FontFamily FontFamily { get; set; }
        public double FontSize { get; set; }
        public FontWeight FontWeight { get; set; }
        public Brush Foreground { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public TextWrapping TextWrapping { get; set; }
        public TextDecorationCollection TextDecorations { get; set; }
        public Thickness Padding { get; set; }
    }

    public delegate void TextChangedEventHandler(object sender, TextChangedEventArgs e);

    public sealed class TextChangedEventArgs : RoutedEventArgs { }

    public class TextBox : Control
    {
        private string _text = string.Empty;

        public TextBox() { TextWrapping = TextWrapping.NoWrap; }

        /// <summary>Setting a different text raises TextChanged (the shell types by setting Text).</summary>
        public string Text
        {
            get { return _text; }
            set
            {
                value = value ?? string.Empty;
                if (_text == value) return;
                _text = value;
                SelectionStart = value.Length;
                TextChangedEventHandler h = TextChanged;
                if (h != null) h(this, new TextChangedEventArgs { OriginalSource = this });
            }
        }

        public event TextChangedEventHandler TextChanged;
        public TextWrapping TextWrapping { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool AcceptsReturn { get; set; }
        public bool IsReadOnly { get; set; }
        public int MaxLength { get; set; }
        public int SelectionStart { get; set; }
        public InputScope InputScope { get; set; }
    }

    public class Button : ButtonBase { }

    public class CheckBox : ToggleButton { }

    public sealed class Image : FrameworkElement
    {
        public Image() { Stretch = Stretch.Uniform; }
        public ImageSource Source { get; set; }
        public Stretch Stretch { get; set; }
    }

    public class ProgressBar : Control
    {
        public ProgressBar() { Maximum = 100; }
        public bool IsIndeterminate { get; set; }
        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public double Value { get; set; }
    }

    public enum ScrollBarVisibility { Disabled, Auto, Hidden, Visible }

    public sealed class ScrollViewer : ContentControl
    {
        public ScrollViewer() { VerticalScrollBarVisibility = ScrollBarVisibility.Visible; }
        public double VerticalOffset { get; private set; }
        public double HorizontalOffset { get; private set; }
        public ScrollBarVisibility VerticalScrollBarVisibility { get; set; }
        public ScrollBarVisibility HorizontalScrollBarVisibility { get; set; }
        /// <summary>
        /// This stub clamps only at zero and sets the offset at once. Silverlight also caps the
        /// offset at the scrollable extent and applies it on layout, so offsets read back here may
        /// be ones the real control would not reach.
        /// </summary>
        public void ScrollToVerticalOffset(double offset) { VerticalOffset = Math.Max(0, offset); }
        public void ScrollToHorizontalOffset(double offset) { HorizontalOffset = Math.Max(0, offset); }
    }

    /// <summary>Items added directly, or a snapshot of ItemsSource when it is set.</summary>
    public sealed class ItemCollection : Collection<object>
    {
        private readonly ItemsControl _owner;
        internal ItemCollection(ItemsControl owner) { _owner = owner; }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); _owner.Adopt(item); _owner.ItemsChangedInternal(); }
        protected override void SetItem(int index, object item) { _owner.Release(this[index]); base.SetItem(index, item); _owner.Adopt(item); _owner.ItemsChangedInternal(); }
        protected override void RemoveItem(int index) { object old = this[index]; base.RemoveItem(index); _owner.Release(old); _owner.ItemsChangedInternal(); }
        protected override void ClearItems() { List<object> old = this.ToList(); base.ClearItems(); foreach (object o in old) _owner.Release(o); _owner.ItemsChangedInternal(); }
    }

    public class ItemsControl : Control
    {
        private IEnumerable _itemsSource;

        public ItemsControl() { Items = new ItemCollection(this); }

        public ItemCollection Items { get; private set; }
        public DataTemplate ItemTemplate { get; set; }
        public string DisplayMemberPath { get; set; }

        public IEnumerable ItemsSource
        {
            get { return _itemsSource; }
            set
            {
                _itemsSource = value;
                Items.Clear();
                // This stub copies the source once. Later additions to an observable source do not
                // reach Items here, whereas Silverlight follows INotifyCollectionChanged.
                if (value != null) foreach (object o in value.Cast<object>().ToList()) Items.Add(o);
                OnItemsSourceChanged();
            }
        }

        /// <summary>Stand-in: the text an item shows: its ItemTemplate's first {Binding Path} read from the item,
        /// else DisplayMemberPath, else the item's ToString() (empty for elements).</summary>
        public string GetItemText(object item)
        {
            if (item == null) return string.Empty;
            string path = ItemTemplate != null ? ItemTemplate.FirstBindingPath : DisplayMemberPath;
            System.Reflection.PropertyInfo pi = string.IsNullOrEmpty(path) ? null : item.GetType().GetProperty(path);
            if (pi != null) return System.Convert.ToString(pi.GetValue(item)) ?? string.Empty;
            return item is UIElement ? string.Empty : item.ToString();
        }

        internal void ItemsChangedInternal() { OnItemsChanged(); }
        internal virtual void OnItemsChanged() { }
        internal virtual void OnItemsSourceChanged() { }

        public override IEnumerable<UIElement> LogicalChildren { get { return Items.OfType<UIElement>(); } }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : RoutedEventArgs
    {
        public SelectionChangedEventArgs(IList removedItems, IList addedItems) { RemovedItems = removedItems; AddedItems = addedItems; }
        public IList AddedItems { get; private set; }
        public IList RemovedItems { get; private set; }
    }

    public enum MediaElementState { Closed, Opening, Buffering, Playing, Paused, Stopped }

    /// <summary>Plays nothing; keeps its source and state.</summary>
    public sealed class MediaElement : FrameworkElement
    {
        public MediaElement() { Volume = 0.5; AutoPlay = true; }
        public Uri Source { get; set; }
        public bool AutoPlay { get; set; }
        public double Volume { get; set; }
        public TimeSpan Position { get; set; }
        public MediaElementState CurrentState { get; private set; }
        /// <summary>
        /// This stub only sets a state: MediaOpened and MediaEnded are never raised. Silverlight
        /// opens the media, raises MediaOpened, starts playing when AutoPlay is set, and raises
        /// MediaEnded at the end.
        /// </summary>
        public void SetSource(System.IO.Stream stream) { CurrentState = MediaElementState.Stopped; }
        public void Play() { CurrentState = MediaElementState.Playing; }
        public void Pause() { CurrentState = MediaElementState.Paused; }
        public void Stop() { CurrentState = MediaElementState.Stopped; Position = TimeSpan.Zero; }
        public event RoutedEventHandler MediaOpened;
        public event RoutedEventHandler MediaEnded;
    }
}

namespace System.Windows.Controls.Primitives
{
    public abstract class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;

        /// <summary>Stand-in: the user clicks. The button takes the focus, then Click is raised. Returns false (and does nothing) when the button or a control above it is disabled or hidden.</summary>
        public bool PerformClick()
        {
            for (UIElement e = this; e != null; e = e.VisualParent)
            {
                Control c = e as Control;
                if (e.Visibility != Visibility.Visible || (c != null && !c.IsEnabled)) return false;
            }
            Focus();
            OnClick();
            return true;
        }

        protected virtual void OnClick()
        {
            RoutedEventHandler h = Click;
            if (h != null) h(this, new RoutedEventArgs { OriginalSource = this });
        }
    }

    public class ToggleButton : ButtonBase
    {
        private bool? _isChecked = false;

        /// <summary>Setting a different value raises Checked, Unchecked or Indeterminate.</summary>
        public bool? IsChecked
        {
            get { return _isChecked; }
            set
            {
                if (_isChecked == value) return;
                _isChecked = value;
                RoutedEventHandler h = value == true ? Checked : value == false ? Unchecked : Indeterminate;
                if (h != null) h(this, new RoutedEventArgs { OriginalSource = this });
            }
        }

        public bool IsThreeState { get; set; }
        public event RoutedEventHandler Checked;
        public event RoutedEventHandler Unchecked;
        public event RoutedEventHandler Indeterminate;

        protected override void OnClick()
        {
            IsChecked = _isChecked == true ? (IsThreeState ? (bool?)null : false) : _isChecked == null ? false : true;
            base.OnClick();
        }
    }
}
