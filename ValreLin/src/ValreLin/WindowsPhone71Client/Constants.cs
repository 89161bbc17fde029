using System;

namespace ValreLin.WindowsPhone71Client
{
    /// <summary>
    /// Members have no explicit values, so each number follows its position: WindowsPhone is 0, Ios
    /// is 3. Inserting or reordering members changes the numbers of those after them.
    /// </summary>
    public enum Platforms
    {
         /// <summary>
        /// Windows Phone
        /// </summary>
        WindowsPhone,
        /// <summary>
        /// Windows Store
        /// </summary>
        WindowsStore,
        /// <summary>
        /// Android
        /// </summary>
        Android,
        /// <summary>
        /// Ios
        /// </summary>
        Ios
    }

    #region Delegates

    /// <summary>
    /// Indicates that the own advertising space should be updated with the latest promoted ads
    /// (which could be empty)
    /// </summary>
    public delegate void OwnAdReceived(OwnAdBanner ownAdBanner);

    /// <summary>
    /// Called when enough information from the trial check is present
    /// </summary>
    /// <param name="firstInstallDate">Date of first install, assuming there was no more recent re-install</param>
    /// <param name="daysLeft">Days left in the trial</param>
    /// <param name="trialExpired">True when the trial has expired</param>
    public delegate void TrialExpirationInfo(DateTime firstInstallDate, int daysLeft, bool trialExpired);

    /// <summary>
    /// Called when we are offline or AS365 is not available
    /// </summary>
    /// <param name="a_OnlineButAs365NotAvail">If true there was a connection to an AS365 server showing that
    /// AS365 is not available. If false we are offline or the server did not respond.</param>
    public delegate void OfflineOrAs365NotAvailable(bool a_OnlineButAs365NotAvail);

    #endregion
}
