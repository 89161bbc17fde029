/*
 * Runs a one-shot network check through NicInfo and turns the result into a warning popup or a
 * call of the supplied callback. AssureInternet stores the callback and the mobile-warning flag in
 * fields that the completion handler and both button handlers read later, so a second call before
 * completion replaces them. The callback gets false when the caller may go on and true when the
 * user declined a mobile warning; when offline only a popup appears.
 */
using Common.App;
using Common.App.Base;
using Common.App.Uc;
using Framework.Wp.Net;

namespace Framework.Net {

    public class InternetChecker {
        private InternetConnected _InternetConnectedCallback;
        private NicInfo _NicInfo;
        private bool _WarnMobile;

        /// <summary>
        /// Each call creates a new NicInfo and checks once; the completion handler decides whether
        /// the callback runs.
        /// </summary>
        public void AssureInternet(InternetConnected a_InternetConnectedCallback, bool a_WarnMobile = false) {
            _InternetConnectedCallback = a_InternetConnectedCallback;
            _WarnMobile = a_WarnMobile;
            _NicInfo = new NicInfo();
            _NicInfo.OnNetCheckComplete += NicInfoOnOnNetCheckComplete;
            _NicInfo.StartCheckOnce();
        }

        /// <summary>
        /// Checks run in the order offline, 2G, other mobile, and the first match shows a popup and
        /// returns. On a mobile non-2G link with a_WarnMobile false, the callback gets false at
        /// once.
        /// </summary>
        private void NicInfoOnOnNetCheckComplete(bool a_Connected, bool a_DnsAvail, System.TimeSpan? a_DnsSpeed, NicInfo a_NicInfo) {
            // Dns aktiv, aber woanders in der Welt ?!
            if(!a_Connected || !a_DnsAvail) {
                // Offline shows only a Close popup and never calls the callback, so the caller
                // gets no result.
                PageBase.ShowPopupMessage(new PopupMessageParams {
                    ShowClose = true,
                    AllowBack = true,
                    HeaderText = CommonText.Instance.Attention,
                    MessageText = CommonText.Instance.InternetOffline,
                    MessageType = MessageType.Close
                });
                return;
            }

            // 2G ist das Letzte !
            if(a_NicInfo.CurrentNicConfig.InternetSource == NicType.Mobile) {
                // 2G warns even when a_WarnMobile is false.
                if(a_NicInfo.CurrentNicConfig.MobileTechnology == MobileTechnology.Mobile_2G) {
                    PageBase.ShowPopupMessage(new PopupMessageParams {
                        ShowClose = true,
                        AllowBack = true,
                        HeaderText = CommonText.Instance.Attention,
                        MessageText = CommonText.Instance.Internet2GOnlyWarn,
                        MessageType = MessageType.ConfirmCancel,
                        OkOrConfirmOrButton1 = OkOrConfirmOrButton1,
                        CancelOrButton2 = CancelOrButton2
                    });
                    return;
                }
            }

            // Mobile allgemein
            if(a_NicInfo.CurrentNicConfig.InternetSource == NicType.Mobile) {
                if(_WarnMobile) {
                    PageBase.ShowPopupMessage(new PopupMessageParams {
                        ShowClose = true,
                        AllowBack = true,
                        HeaderText = CommonText.Instance.Attention,
                        MessageText = CommonText.Instance.InternetMobileWarn,
                        MessageType = MessageType.ConfirmCancel,
                        OkOrConfirmOrButton1 = OkOrConfirmOrButton1,
                        CancelOrButton2 = CancelOrButton2
                    });
                    return;
                }
            }

            // Internet seems to be perfect available
            _InternetConnectedCallback(false);
        }

        private void CancelOrButton2(PopupMessageParams a_PopupMessageParams) {
            // Must ask again
            _InternetConnectedCallback(true);
        }

        /// <summary>
        /// Confirming a mobile warning goes on as if the connection were fine.
        /// </summary>
        private void OkOrConfirmOrButton1(PopupMessageParams a_PopupMessageParams) {
            _InternetConnectedCallback(false);
        }
    }
}
