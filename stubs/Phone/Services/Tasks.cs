// Stand-in of the phone platform (Windows Phone 7.1): Microsoft.Phone.Tasks. Launchers open no
// other app: Show() prints one host line saying what the phone would open. Choosers take the
// user's answer from PhoneStandIn.PhoneHost.ChooserAnswer and raise Completed on the UI thread.
using System;
using PhoneStandIn;

namespace Microsoft.Phone.Tasks
{
    public enum TaskResult { None, OK, Cancel }

    public class TaskEventArgs : EventArgs
    {
        public TaskEventArgs() { }
        public TaskEventArgs(TaskResult taskResult) { TaskResult = taskResult; }
        public TaskResult TaskResult { get; set; }
        public Exception Error { get; set; }
    }

    public class EmailResult : TaskEventArgs
    {
        public EmailResult() { }
        public EmailResult(TaskResult taskResult) : base(taskResult) { }
        /// <summary>The chosen address; null when the user cancelled.</summary>
        public string Email { get; internal set; }
    }

    public abstract class ChooserBase<TTaskEventArgs> where TTaskEventArgs : TaskEventArgs
    {
        public event EventHandler<TTaskEventArgs> Completed;

        public virtual void Show()
        {
            string name = GetType().Name;
            Func<string, string> ask = PhoneHost.ChooserAnswer;
            string answer = ask != null ? ask(name) : null;
            // An empty or null answer, or no ChooserAnswer at all, counts as the user cancelling;
            // on the phone the result comes from the chooser screen the user saw.
            bool chosen = !string.IsNullOrEmpty(answer);
            PhoneHost.Report("[chooser] " + name + " -> " + (chosen ? answer : "cancelled"));
            TTaskEventArgs result = CreateResult(chosen ? TaskResult.OK : TaskResult.Cancel, chosen ? answer : null);
            // The phone raises Completed when the app is back in front, never inside Show().
            PhoneHost.OnUiThread(() =>
            {
                EventHandler<TTaskEventArgs> h = Completed;
                if (h != null) h(this, result);
            });
        }

        internal abstract TTaskEventArgs CreateResult(TaskResult taskResult, string answer);
    }

    public sealed class EmailAddressChooserTask : ChooserBase<EmailResult>
    {
        internal override EmailResult CreateResult(TaskResult taskResult, string answer)
        {
            return new EmailResult(taskResult) { Email = answer };
        }
    }

    public sealed class EmailComposeTask
    {
        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }

        public void Show()
        {
            PhoneHost.Report("[task] EmailComposeTask to=" + To + " subject=" + Subject + " body=" + Body);
        }
    }

    public sealed class WebBrowserTask
    {
        public Uri Uri { get; set; }

        public void Show()
        {
            if (Uri == null) throw new InvalidOperationException("WebBrowserTask.Uri is not set.");
            PhoneHost.Report("[task] WebBrowserTask uri=" + Uri.OriginalString);
        }
    }

    public enum MarketplaceContentType { Applications = 1, Music = 2 }

    public sealed class MarketplaceDetailTask
    {
        public MarketplaceDetailTask() { ContentType = MarketplaceContentType.Applications; }
        public string ContentIdentifier { get; set; }
        public MarketplaceContentType ContentType { get; set; }

        public void Show()
        {
            PhoneHost.Report("[task] MarketplaceDetailTask id=" + (ContentIdentifier ?? "(this app)") + " type=" + ContentType);
        }
    }

    public sealed class MarketplaceReviewTask
    {
        public void Show() { PhoneHost.Report("[task] MarketplaceReviewTask"); }
    }

    public sealed class MarketplaceSearchTask
    {
        public MarketplaceSearchTask() { ContentType = MarketplaceContentType.Applications; }
        public MarketplaceContentType ContentType { get; set; }
        public string SearchTerms { get; set; }

        public void Show()
        {
            PhoneHost.Report("[task] MarketplaceSearchTask terms=" + SearchTerms + " type=" + ContentType);
        }
    }

    public enum ConnectionSettingsType { WiFi, Bluetooth, Cellular, AirplaneMode }

    public sealed class ConnectionSettingsTask
    {
        public ConnectionSettingsType ConnectionSettingsType { get; set; }

        public void Show() { PhoneHost.Report("[task] ConnectionSettingsTask type=" + ConnectionSettingsType); }
    }
}
