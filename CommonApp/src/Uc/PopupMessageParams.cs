/*
 * Carries the settings for one popup message: its texts, up to three button labels with optional
 * symbol glyphs and their margins and font sizes, flags for back, close, modality and hiding, and
 * callbacks that receive this same object back. AllowBack, ShowClose, IsModal and
 * HideMessageDefault start true. Every other value keeps its type's default until set.
 */
using System;
using System.Windows;

namespace Common.App.Uc
{
    public class PopupMessageParams
    {
        public PopupMessageParams()
        {
            // Set explicitly to false, so the email requester stays off unless a caller turns it
            // on.
            AddEmailRequester = false;
        }

        private VerticalAlignment _VerticalAlignment;
        /// <summary>
        /// Left unset, this is VerticalAlignment.Top, the enum's zero value.
        /// </summary>
        public VerticalAlignment VerticalAlignment
        {
            get { return _VerticalAlignment; }
            set { _VerticalAlignment = value; }
        }

        private bool _AllowBack = true;
        public bool AllowBack
        {
            get { return _AllowBack; }
            set { _AllowBack = value; }
        }

        private bool _ShowClose = true;
        public bool ShowClose
        {
            get { return _ShowClose; }
            set { _ShowClose = value; }
        }

        private bool _IsModal = true;
            public bool IsModal
        {
            get { return _IsModal; }
            set { _IsModal = value; }
        }

        public bool AddEmailRequester { get; set; }

        public string Email { get; set; }

        public string HeaderText { get; set; }

        public string MessageText { get; set; }

        public string Button1Text { get; set; }

        public string Button2Text { get; set; }

        public string Button3Text { get; set; }

        public string Button1Symbol { get; set; }

        public string Button2Symbol { get; set; }

        public string Button3Symbol { get; set; }

        public Thickness Button1SymbolMargin { get; set; }

        public Thickness Button2SymbolMargin { get; set; }

        public Thickness Button3SymbolMargin { get; set; }

        /// <summary>
        /// Unset font sizes are 0, and unset margins are a zero Thickness.
        /// </summary>
        public double Button1SymbolFontSize { get; set; }

        public double Button2SymbolFontSize { get; set; }

        public double Button3SymbolFontSize { get; set; }

        public bool ShowHideMessage { get; set; }

        private bool _HideMessageDefault = true;
        public bool HideMessageDefault
        {
            get { return _HideMessageDefault; }
            set { _HideMessageDefault = value; }
        }

        /// <summary>
        /// Each callback receives the params object back, so one handler can serve several popups
        /// and read their values.
        /// </summary>
        public Action<PopupMessageParams> OkOrConfirmOrButton1 { get; set; }

        public Action<PopupMessageParams> CancelOrButton2 { get; set; }

        public Action<PopupMessageParams> Button3 { get; set; }

        private MessageType _MessageType;
        /// <summary>
        /// Left unset, this is the enum's zero value.
        /// </summary>
        public MessageType MessageType
        {
            get { return _MessageType; }
            set { _MessageType = value; }
        }
    }
}
