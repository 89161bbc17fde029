// Stand-in of the phone shell: it does the phone's part of starting an app and no more. It reads
// the app's WMAppManifest.xml, creates the App class, raises Startup and Launching, navigates the
// root frame to the manifest's start page, raises Loaded and pumps the one UI dispatcher. For the
// touch screen it reads typed commands (one a line, from the keyboard or a pipe) and prints the
// screen as text after each.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using System.Xml.Linq;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Net.NetworkInformation;
using Microsoft.Phone.Shell;
using PhoneStandIn;

namespace PhoneShell
{
    public static class Program
    {
        private static Dispatcher s_Ui;
        private static Application s_App;
        private static bool s_Closed;
        private static bool s_LockDeactivated;
        private static string s_AppAssembly = Path.Combine(AppContext.BaseDirectory, "NetCheck.dll");

        public static int Main(string[] a_Args)
        {
            var l_Seeds = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < a_Args.Length; i++)
            {
                if (a_Args[i] == "--storage" && i + 1 < a_Args.Length) PhoneHost.StorageFolder = a_Args[++i];
                else if (a_Args[i] == "--app" && i + 1 < a_Args.Length) s_AppAssembly = Path.GetFullPath(a_Args[++i]);
                else if (a_Args[i] == "--set" && i + 1 < a_Args.Length)
                {
                    string l_Pair = a_Args[++i];
                    int l_Eq = l_Pair.IndexOf('=');
                    if (l_Eq <= 0) return Usage();
                    l_Seeds.Add(new KeyValuePair<string, string>(l_Pair.Substring(0, l_Eq), l_Pair.Substring(l_Eq + 1)));
                }
                else return Usage();
            }

            // A phone always has a display language of a region; where this machine names none, it is en-US.
            if (CultureInfo.CurrentUICulture.Name.Length == 0) CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.CurrentUICulture = new CultureInfo("en-US");

            s_Ui = Deployment.Current.Dispatcher;
            s_Ui.Bind();

            // Settings seeded before the app starts (a run points the app at this machine this way).
            foreach (var l_Seed in l_Seeds) IsolatedStorageSettings.ApplicationSettings[l_Seed.Key] = l_Seed.Value;
            if (l_Seeds.Count > 0) IsolatedStorageSettings.ApplicationSettings.Save();

            Launch();

            var l_Commands = new BlockingCollection<string>();
            var l_Reader = new Thread(() =>
            {
                string l_Line;
                while ((l_Line = Console.In.ReadLine()) != null) l_Commands.Add(l_Line);
                l_Commands.CompleteAdding();
            }) { IsBackground = true };
            l_Reader.Start();

            while (!s_Closed)
            {
                s_Ui.PumpOnce(TimeSpan.FromMilliseconds(20));
                string l_Command;
                if (l_Commands.IsCompleted) { Quit(); break; }
                if (!l_Commands.TryTake(out l_Command)) continue;
                if (l_Command.Trim().Length == 0) continue;
                Console.WriteLine("> " + l_Command.Trim());
                try
                {
                    Execute(l_Command.Trim());
                }
                catch (ShellException l_Exception)
                {
                    Console.WriteLine("! " + l_Exception.Message);
                }
                catch (Exception l_Exception)
                {
                    // As on the phone, an exception from the app's input handler goes to Application.UnhandledException.
                    if (!s_App.RaiseUnhandledException(l_Exception)) throw;
                }
                if (!s_Closed)
                {
                    s_Ui.PumpFor(TimeSpan.FromMilliseconds(200));
                    PrintScreen();
                }
            }
            // The phone ends the app's process when it closes, whatever threads it left running.
            Environment.Exit(0);
            return 0;
        }

        private static int Usage()
        {
            Console.Error.WriteLine("usage: PhoneShell [--app APP.dll] [--storage FOLDER] [--set KEY=VALUE]...");
            return 2;
        }

        private static void Launch()
        {
            // The app's manifest lies beside its assembly (NetCheck.dll beside the shell, unless --app names another).
            string l_Folder = Path.GetDirectoryName(s_AppAssembly);
            XDocument l_Manifest = XDocument.Load(Path.Combine(l_Folder, "WMAppManifest.xml"));
            XElement l_App = l_Manifest.Descendants().First(e => e.Name.LocalName == "App");
            XElement l_Task = l_Manifest.Descendants().First(e => e.Name.LocalName == "DefaultTask");
            string l_StartPage = (string)l_Task.Attribute("NavigationPage");
            Console.WriteLine("[shell] launching " + (string)l_App.Attribute("Title") + " " + (string)l_App.Attribute("Version"));

            // The app's entry type: the one Application class in the app assembly nothing derives from.
            Assembly l_Assembly = Assembly.LoadFrom(s_AppAssembly);
            Type[] l_Types = l_Assembly.GetTypes();
            Type l_AppType = l_Types.Single(t => typeof(Application).IsAssignableFrom(t) && !t.IsAbstract && !l_Types.Any(d => d.BaseType == t));

            s_App = (Application)Activator.CreateInstance(l_AppType);
            s_App.RaiseStartup();
            // Every run starts the app afresh: only Launching is raised, never Activated as when a
            // phone resumes a dormant or tombstoned app.
            PhoneApplicationService.Current.RaiseLaunching();

            PhoneApplicationFrame l_Frame = PhoneApplicationFrame.Created;
            l_Frame.Navigate(new Uri("/" + l_StartPage.TrimStart('/'), UriKind.Relative));
            // The app sets the frame as its root visual when navigated, which raises Loaded on the
            // page and its elements through the dispatcher.
            s_Ui.PumpFor(TimeSpan.FromMilliseconds(500));
            PrintScreen();
        }

        private static void Quit()
        {
            if (s_Closed) return;
            PhoneApplicationService.Current.RaiseClosing();
            s_Ui.RunPending();
            s_App.RaiseExit();
            s_Closed = true;
            Console.WriteLine("[shell] closed");
        }

        private static PhoneApplicationFrame Frame
        {
            get { return PhoneApplicationFrame.Created; }
        }

        private static void Execute(string a_Command)
        {
            string[] l_Parts = a_Command.Split(new[] { ' ' }, 2);
            string l_Verb = l_Parts[0].ToLowerInvariant();
            string l_Rest = l_Parts.Length > 1 ? l_Parts[1].Trim() : string.Empty;
            switch (l_Verb)
            {
                // A tap acts on the found element directly, with no hit test of what lies under
                // the finger as on a phone.
                case "tap": Tap(Find(l_Rest)); break;
                case "doubletap": Find(l_Rest).RaiseDoubleTap(); break;
                case "check":
                case "uncheck": SetChecked(Find(l_Rest), l_Verb == "check"); break;
                case "type": TypeText(l_Rest); break;
                case "select": Select(l_Rest); break;
                case "back":
                    if (!Frame.PressBackKey()) Quit();
                    break;
                case "wait":
                    double l_Seconds;
                    if (!double.TryParse(l_Rest, NumberStyles.Float, CultureInfo.InvariantCulture, out l_Seconds)) throw new ShellException("wait takes seconds");
                    s_Ui.PumpFor(TimeSpan.FromSeconds(l_Seconds));
                    break;
                case "screen": break;
                case "network": SetNetwork(l_Rest); break;
                case "lock":
                    Frame.RaiseObscured(true);
                    // An app that does not run under the lock screen (idle detection on) is
                    // deactivated by it, and activated again on unlock.
                    s_LockDeactivated = PhoneApplicationService.Current.ApplicationIdleDetectionMode == IdleDetectionMode.Enabled;
                    if (s_LockDeactivated) PhoneApplicationService.Current.RaiseDeactivated();
                    break;
                case "unlock":
                    if (s_LockDeactivated) PhoneApplicationService.Current.RaiseActivated();
                    s_LockDeactivated = false;
                    Frame.RaiseUnobscured();
                    break;
                // Only the event is raised, and the app keeps running; a phone stops a deactivated
                // app's threads.
                case "deactivate": PhoneApplicationService.Current.RaiseDeactivated(); break;
                case "activate": PhoneApplicationService.Current.RaiseActivated(); break;
                case "quit": Quit(); break;
                default: throw new ShellException("unknown command: " + l_Verb);
            }
        }

        private static void Tap(UIElement a_Element)
        {
            // A tap on a button, or on what a button holds, clicks it; a control that holds one
            // button (a round button) is that button; anything else gets a tap that bubbles.
            ButtonBase l_Button = Ancestors(a_Element).OfType<ButtonBase>().FirstOrDefault();
            if (l_Button == null && a_Element is UserControl)
            {
                List<ButtonBase> l_Buttons = Visible(a_Element).OfType<ButtonBase>().ToList();
                if (l_Buttons.Count == 1) l_Button = l_Buttons[0];
            }
            if (l_Button != null)
            {
                if (!l_Button.PerformClick()) throw new ShellException("not enabled");
                l_Button.RaiseTap();
            }
            else
            {
                // The finger's touch comes first as the mouse's left button.
                a_Element.RaiseMouseLeftButtonDown();
                a_Element.RaiseMouseLeftButtonUp();
                a_Element.RaiseTap();
            }
        }

        /// <summary>Replaces the machine's interfaces by one Wi-Fi or one 3G interface, as a test may.</summary>
        private static void SetNetwork(string a_Kind)
        {
            // These fixed interfaces and speeds replace the machine's own; a phone reports the
            // interfaces it really has.
            if (a_Kind == "wifi") PhoneHost.SetNetworkInterfaces(new[] { PhoneHost.CreateNetworkInterface("wlan0", NetworkInterfaceType.Wireless80211, NetworkInterfaceSubType.WiFi, 54000) });
            else if (a_Kind == "mobile") PhoneHost.SetNetworkInterfaces(new[] { PhoneHost.CreateNetworkInterface("cell0", NetworkInterfaceType.MobileBroadbandGsm, NetworkInterfaceSubType.Cellular_3G, 2000) }, null, "Operator");
            else throw new ShellException("network takes wifi or mobile");
        }

        private static void SetChecked(UIElement a_Element, bool a_Checked)
        {
            var l_Toggle = a_Element as ToggleButton;
            var l_Switch = a_Element as ToggleSwitch;
            if (l_Toggle != null) l_Toggle.IsChecked = a_Checked;
            else if (l_Switch != null) l_Switch.IsChecked = a_Checked;
            else throw new ShellException("not a check box or switch");
        }

        private static void TypeText(string a_Rest)
        {
            string[] l_Parts = a_Rest.Split(new[] { ' ' }, 2);
            var l_TextBox = Find(l_Parts[0]) as TextBox;
            if (l_TextBox == null) throw new ShellException("not a text box: " + l_Parts[0]);
            l_TextBox.Focus();
            // The text arrives in one step, not key by key from an on-screen keyboard as on a
            // phone.
            l_TextBox.Text = l_Parts.Length > 1 ? l_Parts[1] : string.Empty;
            l_TextBox.RaiseLostFocus();
        }

        private static void Select(string a_Rest)
        {
            string[] l_Parts = a_Rest.Split(new[] { ' ' }, 2);
            string l_Item = l_Parts.Length > 1 ? l_Parts[1] : string.Empty;
            UIElement l_Element = Find(l_Parts[0]);
            var l_Pivot = l_Element as Pivot;
            var l_Picker = l_Element as ListPicker;
            IList l_Items = l_Pivot != null ? (IList)l_Pivot.Items : l_Picker != null ? (IList)l_Picker.Items : null;
            if (l_Items == null) throw new ShellException("not a pivot or list picker");
            int l_Index = -1;
            for (int i = 0; i < l_Items.Count && l_Index < 0; i++)
            {
                var l_PivotItem = l_Items[i] as PivotItem;
                if (Matches(l_Picker != null ? l_Picker.GetItemText(l_Items[i]) : l_Items[i], l_Item) || (l_PivotItem != null && (l_PivotItem.Name == l_Item || Matches(l_PivotItem.Header, l_Item)))) l_Index = i;
            }
            if (l_Index < 0 && !int.TryParse(l_Item, out l_Index)) throw new ShellException("no item " + l_Item);
            if (l_Pivot != null) l_Pivot.SelectedIndex = l_Index;
            else l_Picker.SelectedIndex = l_Index;
        }

        private static bool Matches(object a_Value, string a_Text)
        {
            return a_Value != null && string.Equals(a_Value.ToString().Trim(), a_Text, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The visible element of that name or visible text; the topmost (last drawn) wins, so an
        /// open popup is found before what it covers.
        /// </summary>
        private static UIElement Find(string a_NameOrText)
        {
            UIElement l_Found = Visible(s_App.RootVisual).Reverse().FirstOrDefault(e =>
            {
                var l_Element = e as FrameworkElement;
                return (l_Element != null && l_Element.Name == a_NameOrText) || Matches(Describe(e), a_NameOrText);
            });
            if (l_Found == null) throw new ShellException("nothing visible named " + a_NameOrText);
            return l_Found;
        }

        private static IEnumerable<UIElement> Ancestors(UIElement a_Element)
        {
            for (DependencyObject l_Current = a_Element; l_Current != null; l_Current = VisualTreeParent(l_Current))
            {
                if (l_Current is UserControl && l_Current != a_Element) yield break;
                if (l_Current is UIElement) yield return (UIElement)l_Current;
            }
        }

        private static DependencyObject VisualTreeParent(DependencyObject a_Element)
        {
            var l_Element = a_Element as FrameworkElement;
            return l_Element == null ? null : l_Element.Parent;
        }

        /// <summary>The visible elements in drawing order: the selected pivot item's content only.</summary>
        private static IEnumerable<UIElement> Visible(UIElement a_Root)
        {
            if (a_Root == null || a_Root.Visibility != Visibility.Visible) yield break;
            yield return a_Root;
            foreach (UIElement l_Child in Children(a_Root))
                foreach (UIElement l_Element in Visible(l_Child))
                    yield return l_Element;
        }

        private static IEnumerable<UIElement> Children(UIElement a_Element)
        {
            var l_Pivot = a_Element as Pivot;
            if (l_Pivot != null)
            {
                var l_Selected = l_Pivot.SelectedItem as UIElement;
                return l_Selected == null ? Enumerable.Empty<UIElement>() : new[] { l_Selected };
            }
            return a_Element.LogicalChildren;
        }

        /// <summary>The element's text, content or state, or null when it shows none.</summary>
        private static string Describe(UIElement a_Element)
        {
            if (a_Element is TextBlock) return ((TextBlock)a_Element).Text;
            if (a_Element is Image) return ((Image)a_Element).Source == null ? null : "[" + ((Image)a_Element).Source + "]";
            if (a_Element is TextBox) return "[" + ((TextBox)a_Element).Text + "]";
            if (a_Element is ToggleSwitch) return ((ToggleSwitch)a_Element).Header + " " + OnOff(((ToggleSwitch)a_Element).IsChecked);
            if (a_Element is ToggleButton) return (((ToggleButton)a_Element).Content as string) + " " + OnOff(((ToggleButton)a_Element).IsChecked);
            if (a_Element is PivotItem) return ((PivotItem)a_Element).Header as string;
            if (a_Element is Pivot) return ((Pivot)a_Element).Title as string;
            if (a_Element is ListPicker) return ((ListPicker)a_Element).GetItemText(((ListPicker)a_Element).SelectedItem);
            if (a_Element is ProgressBar) return ((ProgressBar)a_Element).Value.ToString(CultureInfo.InvariantCulture);
            if (a_Element is ContentControl) return ((ContentControl)a_Element).Content as string;
            return null;
        }

        private static string OnOff(bool? a_Checked)
        {
            return a_Checked == true ? "[x]" : "[ ]";
        }

        private static void PrintScreen()
        {
            var l_Screen = new StringBuilder();
            l_Screen.AppendLine("---- screen ----");
            Print(s_App.RootVisual, 0, l_Screen);
            l_Screen.AppendLine("---- end ----");
            Console.Write(l_Screen.ToString());
        }

        private static void Print(UIElement a_Element, int a_Depth, StringBuilder a_Screen)
        {
            if (a_Element == null || a_Element.Visibility != Visibility.Visible) return;
            var l_Element = a_Element as FrameworkElement;
            string l_Name = l_Element == null ? null : l_Element.Name;
            string l_Text = Describe(a_Element);
            bool l_Shown = !string.IsNullOrEmpty(l_Name) || !string.IsNullOrEmpty(l_Text);
            if (l_Shown)
            {
                var l_Control = a_Element as Control;
                a_Screen.Append(new string(' ', a_Depth * 2))
                    .Append(string.IsNullOrEmpty(l_Name) ? a_Element.GetType().Name : l_Name)
                    .Append(l_Control != null && !l_Control.IsEnabled ? " (disabled)" : string.Empty)
                    .Append(string.IsNullOrEmpty(l_Text) ? string.Empty : ": " + l_Text.Replace("\r", string.Empty).Replace("\n", " | "))
                    .AppendLine();
            }
            foreach (UIElement l_Child in Children(a_Element)) Print(l_Child, l_Shown ? a_Depth + 1 : a_Depth, a_Screen);
        }

        private sealed class ShellException : Exception
        {
            public ShellException(string a_Message) : base(a_Message) { }
        }
    }
}
