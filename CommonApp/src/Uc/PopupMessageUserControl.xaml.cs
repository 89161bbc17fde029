/*
 * Shows a configurable overlay message and reports which way it was dismissed, using the
 * PopupMessageParams passed in. ShowPopup first collapses all action buttons, then shows the
 * header, email box, hide checkbox and buttons that the params' MessageType and flags call for,
 * and fades the popup in. A round button, the close button or the back key each records its choice
 * in _ButtonClicked, clears the dim background and starts the fade-out storyboard. When the
 * fade-out completes, the control collapses and calls OkOrConfirmOrButton1 or CancelOrButton2 on
 * the same params. ShowPopup must run before BackPressed or any click handler, since they all read
 * _CurrentPopupMessageParams.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Framework.Extension;
using Framework.Wp;
using Microsoft.Phone.Controls;

namespace Common.App.Uc
{
  public partial class PopupMessageUserControl : UserControl
  {

    /// <summary>
    /// Background brush from the XAML, captured in the constructor. It is used for non-modal popups
    /// and put back whenever a dismissal starts, so the dim overlay is gone during the fade-out.
    /// </summary>
    private readonly Brush _TransparentBackground;

    /// <summary>
    /// Records which dismissal started the fade-out, so the Completed handler can choose between
    /// the two callbacks.
    /// </summary>
    private enum ButtonClicked
    {
      Back,
      Close,
      Button1,
      Button2
    }

    private ButtonClicked _ButtonClicked;
    /// <summary>
    /// Set true by ShowPopup and false only when the fade-out completes, so it stays true while the
    /// popup is fading out.
    /// </summary>
    private bool _IsVisible;
    /// <summary>
    /// Parameters of the popup now on screen; the entered email is written back into it before any
    /// callback runs.
    /// </summary>
    private PopupMessageParams _CurrentPopupMessageParams;

    public PopupMessageUserControl()
    {
      InitializeComponent();
      _TransparentBackground = LayoutRoot.Background;
      // Subscribed once here; every dismissal path ends in this handler, which makes the
      // callbacks.
      StoryboardFadePopupOut.Completed += StoryboardFadePopupOutOnCompleted;
    }

    public void ShowPopup(PopupMessageParams a_PopupMessageParams)
    {
      _CurrentPopupMessageParams = a_PopupMessageParams;
      _IsVisible = true;
      // All action buttons start collapsed, and each MessageType branch below shows only the ones
      // it needs, so nothing from an earlier popup stays visible.
      RoundButton1.Visibility = Visibility.Collapsed;
      RoundButton2.Visibility = Visibility.Collapsed;
      ButtonCloseOk.Visibility = Visibility.Collapsed;
      StackPanelEmailTextBox.Visibility = a_PopupMessageParams.AddEmailRequester ? Visibility.Visible : Visibility.Collapsed;
      if (a_PopupMessageParams.AddEmailRequester)
      {
        // With the email box shown, Button1 starts enabled only if the email already entered is
        // valid; the handler below updates it as the text changes.
        RoundButton1.IsEnabled = EmailTextBoxControl.IsValid;
      }
      else
      {
        RoundButton1.IsEnabled = true;
      }
      // Each email change is copied into the params and re-checks whether Button1 is enabled.
      EmailTextBoxControl.OnEmailChanged += EmailTextBoxControlOnOnEmailChanged;
      EmailTextBoxControl.Description = CommonText.Instance.EmailEnterOrSelect;
      ButtonCloseCancel.Visibility = a_PopupMessageParams.ShowClose ? Visibility.Visible : Visibility.Collapsed;
      StackPanelAlign.VerticalAlignment = a_PopupMessageParams.VerticalAlignment;
      // Modal popups dim the page with black at alpha 176 of 255, about 69% opacity; non-modal
      // ones keep the XAML background.
      LayoutRoot.Background = a_PopupMessageParams.IsModal ? new SolidColorBrush(Color.FromArgb(176, 0, 0, 0)) : _TransparentBackground;
      CheckBoxHideMessage.Visibility = a_PopupMessageParams.ShowHideMessage ? Visibility.Visible : Visibility.Collapsed;
      TextBlockHeader.Text = a_PopupMessageParams.HeaderText;
      // A null or empty header hides the header block entirely.
      TextBlockHeader.Visibility = a_PopupMessageParams.HeaderText.IsNotNullOrEmpty() ? Visibility.Visible : Visibility.Collapsed;
      TextBlockMessage.Text = a_PopupMessageParams.MessageText;
      // The label is wrapped in a 400-wide TextBlock so a long sentence wraps instead of being cut
      // off.
      CheckBoxHideMessage.Content = new TextBlock { Text = CommonText.Instance.MessageNotAgain, TextWrapping = TextWrapping.Wrap, Width = 400 };
      // Ok shows only the OK button, even when ShowClose is set. Types with no branch here, such
      // as Close, keep only the close button that ShowClose allows.
      if (a_PopupMessageParams.MessageType == MessageType.Ok)
      {
        ButtonCloseCancel.Visibility = Visibility.Collapsed;
        ButtonCloseOk.Visibility = Visibility.Visible;
      }
      // Each symbol, font size or margin is applied only when it is set (non-empty, above 0, not a
      // zero Thickness). Otherwise the round button keeps whatever value it already had.
      if (a_PopupMessageParams.MessageType == MessageType.Custom1)
      {
        ButtonCloseCancel.Visibility = Visibility.Collapsed;
        ButtonCloseOk.Visibility = Visibility.Collapsed;
        RoundButton1.Visibility = Visibility.Visible;
        RoundButton1.OuterText = a_PopupMessageParams.Button1Text;
        if (a_PopupMessageParams.ShowClose)
        {
          ButtonCloseCancel.Visibility = Visibility.Visible;
        }
        if (a_PopupMessageParams.Button1Symbol.IsNotNullOrEmpty())
        {
          RoundButton1.InnerText = a_PopupMessageParams.Button1Symbol;
        }
        if (a_PopupMessageParams.Button1SymbolFontSize > 0)
        {
          RoundButton1.InnerFontSize = a_PopupMessageParams.Button1SymbolFontSize;
        }
        if (a_PopupMessageParams.Button1SymbolMargin != default(Thickness))
        {
          RoundButton1.InnerMargin = a_PopupMessageParams.Button1SymbolMargin;
        }
      }
      // Two custom buttons; ShowClose alone decides whether the close button also appears.
      if (a_PopupMessageParams.MessageType == MessageType.Custom2)
      {
        ButtonCloseCancel.Visibility = a_PopupMessageParams.ShowClose ? Visibility.Visible : Visibility.Collapsed;
        ButtonCloseOk.Visibility = Visibility.Collapsed;
        RoundButton1.Visibility = Visibility.Visible;
        RoundButton2.Visibility = Visibility.Visible;
        RoundButton1.OuterText = a_PopupMessageParams.Button1Text;
        RoundButton2.OuterText = a_PopupMessageParams.Button2Text;
        if (a_PopupMessageParams.Button1Symbol.IsNotNullOrEmpty())
        {
          RoundButton1.InnerText = a_PopupMessageParams.Button1Symbol;
        }
        if (a_PopupMessageParams.Button1SymbolFontSize > 0)
        {
          RoundButton1.InnerFontSize = a_PopupMessageParams.Button1SymbolFontSize;
        }
        if (a_PopupMessageParams.Button1SymbolMargin != default(Thickness))
        {
          RoundButton1.InnerMargin = a_PopupMessageParams.Button1SymbolMargin;
        }
        if (a_PopupMessageParams.Button2Symbol.IsNotNullOrEmpty())
        {
          RoundButton2.InnerText = a_PopupMessageParams.Button2Symbol;
        }
        if (a_PopupMessageParams.Button2SymbolFontSize > 0)
        {
          RoundButton2.InnerFontSize = a_PopupMessageParams.Button2SymbolFontSize;
        }
        if (a_PopupMessageParams.Button2SymbolMargin != default(Thickness))
        {
          RoundButton2.InnerMargin = a_PopupMessageParams.Button2SymbolMargin;
        }
      }
      // ConfirmOnly shows one Confirm button and no close button, whatever ShowClose says.
      if (a_PopupMessageParams.MessageType == MessageType.ConfirmOnly)
      {
        ButtonCloseCancel.Visibility = Visibility.Collapsed;
        ButtonCloseOk.Visibility = Visibility.Collapsed;
        RoundButton1.Visibility = Visibility.Visible;
        RoundButton1.OuterText = CommonText.Instance.Confirm;
      }
      // ConfirmCancel always shows the close button as the cancel choice, ignoring ShowClose.
      if (a_PopupMessageParams.MessageType == MessageType.ConfirmCancel)
      {
        ButtonCloseCancel.Visibility = Visibility.Visible;
        ButtonCloseOk.Visibility = Visibility.Collapsed;
        RoundButton1.Visibility = Visibility.Visible;
        RoundButton1.OuterText = CommonText.Instance.Confirm;
      }
      // The control is made visible before the fade-in starts, so the animation has something to
      // draw.
      Visibility = Visibility.Visible;
      StoryboardFadePopupIn.Begin();
    }

    private void EmailTextBoxControlOnOnEmailChanged(string a_Email)
    {
      _CurrentPopupMessageParams.Email = a_Email;
      // Button1 is enabled only while the typed address passes the validator.
      RoundButton1.IsEnabled = EmailTextBoxUserControl.IsValidEmailAddress(a_Email);
    }

    /// <summary>
    /// Called by the host on the back key. It cancels the navigation only when it starts a
    /// dismissal. If AllowBack is false, the popup is hidden, or a fade-out is already running, the
    /// event stays uncancelled and the back navigation goes ahead.
    /// </summary>
    public void BackPressed(CancelEventArgs a_CancelEventArgs)
    {
      if (_CurrentPopupMessageParams.AllowBack && _IsVisible)
      {
        ClockState s = StoryboardFadePopupOut.GetCurrentState();
        if (s != ClockState.Active)
        {
          _ButtonClicked = ButtonClicked.Back;
          LayoutRoot.Background = _TransparentBackground;
          StoryboardFadePopupOut.Begin();
          a_CancelEventArgs.Cancel = true;
        }
      }
    }

    private void StoryboardFadePopupOutOnCompleted(object a_Sender, EventArgs a_EventArgs)
    {
      Visibility = Visibility.Collapsed;
      _IsVisible = false;
      // The final email is copied even if no change event fired, so callbacks always see the box's
      // current value.
      _CurrentPopupMessageParams.Email = EmailTextBoxControl.Email;
      // For these types OkOrConfirmOrButton1 runs however the popup was closed, including by Back
      // or Close.
      if (_CurrentPopupMessageParams.MessageType == MessageType.Ok || _CurrentPopupMessageParams.MessageType == MessageType.Close || _CurrentPopupMessageParams.MessageType == MessageType.ConfirmOnly)
      {
        if (_CurrentPopupMessageParams.OkOrConfirmOrButton1 != null)
        {
          _CurrentPopupMessageParams.OkOrConfirmOrButton1(_CurrentPopupMessageParams);
        }
      }
      if (_CurrentPopupMessageParams.MessageType == MessageType.ConfirmCancel)
      {
        // Back and Close both count as cancel; anything else, here only Button1, counts as
        // confirm.
        if (_ButtonClicked == ButtonClicked.Back || _ButtonClicked == ButtonClicked.Close)
        {
          if (_CurrentPopupMessageParams.CancelOrButton2 != null)
          {
            _CurrentPopupMessageParams.CancelOrButton2(_CurrentPopupMessageParams);
          }
        }
        else
        {
          if (_CurrentPopupMessageParams.OkOrConfirmOrButton1 != null)
          {
            _CurrentPopupMessageParams.OkOrConfirmOrButton1(_CurrentPopupMessageParams);
          }
        }
      }
      if (_CurrentPopupMessageParams.MessageType == MessageType.Custom1)
      {
        if (_ButtonClicked == ButtonClicked.Back || _ButtonClicked == ButtonClicked.Close)
        {
          if (_CurrentPopupMessageParams.CancelOrButton2 != null)
          {
            _CurrentPopupMessageParams.CancelOrButton2(_CurrentPopupMessageParams);
          }
        }
        else
        {
          if (_CurrentPopupMessageParams.OkOrConfirmOrButton1 != null)
          {
            _CurrentPopupMessageParams.OkOrConfirmOrButton1(_CurrentPopupMessageParams);
          }
        }
      }
      // Custom2 runs a callback only for Button1 or Button2; dismissing with Back or Close calls
      // neither.
      if (_CurrentPopupMessageParams.MessageType == MessageType.Custom2)
      {
        if (_ButtonClicked == ButtonClicked.Button2)
        {
          if (_CurrentPopupMessageParams.CancelOrButton2 != null)
          {
            _CurrentPopupMessageParams.CancelOrButton2(_CurrentPopupMessageParams);
          }
        }
        else
        {
          if (_ButtonClicked == ButtonClicked.Button1)
          {
            if (_CurrentPopupMessageParams.OkOrConfirmOrButton1 != null)
            {
              _CurrentPopupMessageParams.OkOrConfirmOrButton1(_CurrentPopupMessageParams);
            }
          }
        }
      }
    }

    /// <summary>
    /// Each click handler below clears the dim background, starts the fade-out and records its
    /// button; the callback waits until the fade-out completes.
    /// </summary>
    private void RoundButton1Click(object a_Sender, RoutedEventArgs a_E) 
    {
      LayoutRoot.Background = _TransparentBackground;
      StoryboardFadePopupOut.Begin();
      _ButtonClicked = ButtonClicked.Button1;
    }

    private void RoundButton2Click(object a_Sender, RoutedEventArgs a_E)
    {
      LayoutRoot.Background = _TransparentBackground;
      StoryboardFadePopupOut.Begin();
      _ButtonClicked = ButtonClicked.Button2;
    }

    private void ButtonCloseClick(object a_Sender, RoutedEventArgs a_E)
    {
      LayoutRoot.Background = _TransparentBackground;
      StoryboardFadePopupOut.Begin();
      _ButtonClicked = ButtonClicked.Close;
    }

    /// <summary>
    /// The key comes from the message text's hash, so two popups with identical text share one
    /// "don't show again" setting.
    /// </summary>
    private void CheckBoxHideMessageChanged(object a_Sender, RoutedEventArgs a_E)
    {
      // The first four bytes of the MD5 hash of the UTF-8 message text, read as an Int32, form the
      // settings key.
      string key = @"NotAgain_" + BitConverter.ToInt32(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(_CurrentPopupMessageParams.MessageText)), 0);
      // The stored value is true only when the box is checked; an unset (null) state is stored as
      // false.
      AppSettingsBase.Set(key, CheckBoxHideMessage.IsChecked.GetValueOrDefault() && CheckBoxHideMessage.IsChecked.HasValue, VersionDependency.AppVersion);
    }

  }
}
