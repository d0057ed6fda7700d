// Stand-in for Microsoft.Toolkit.Uwp.Notifications 7.1.3 (served, but it can't restore for net48: its dependency
// Microsoft.Windows.SDK.Contracts isn't served). Toasts are a Windows service this machine lacks, so Show() displays
// the toast as a tray balloon (title = first text, body = the other texts) from a tray icon of its own that carries
// the program's icon, and records the toast (texts, images, group, tag) in ToastContentBuilder.LastShown.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Toolkit.Uwp.Notifications
{
    public enum AdaptiveTextStyle
    {
        Default,
        Caption,
        CaptionSubtle,
        Body,
        BodySubtle,
        Base,
        BaseSubtle,
        Subtitle,
        SubtitleSubtle,
        Title,
        TitleSubtle,
        TitleNumeral,
        Subheader,
        SubheaderSubtle,
        SubheaderNumeral,
        Header,
        HeaderSubtle,
        HeaderNumeral
    }

    public enum ToastGenericAppLogoCrop
    {
        Default,
        None,
        Circle
    }

    public sealed class ToastText
    {
        public ToastText(string text, AdaptiveTextStyle? hintStyle)
        {
            Text = text;
            HintStyle = hintStyle;
        }

        public string Text { get; }

        public AdaptiveTextStyle? HintStyle { get; }
    }

    // Stands in for Windows.UI.Notifications.ToastNotification, which Show hands to its customize callback.
    public sealed class ToastNotification
    {
        internal ToastNotification(IReadOnlyList<ToastText> texts, Uri inlineImage, Uri appLogo, ToastGenericAppLogoCrop? appLogoCrop)
        {
            Texts = texts;
            InlineImage = inlineImage;
            AppLogo = appLogo;
            AppLogoCrop = appLogoCrop;
        }

        public IReadOnlyList<ToastText> Texts { get; }

        public Uri InlineImage { get; }

        public Uri AppLogo { get; }

        public ToastGenericAppLogoCrop? AppLogoCrop { get; }

        public string Group { get; set; }

        public string Tag { get; set; }
    }

    public class ToastContentBuilder
    {
        private static readonly object lastShownLock = new object();
        private static ToastNotification lastShown;
        private static NotifyIcon tray;

        private readonly List<ToastText> texts = new List<ToastText>();
        private Uri inlineImage;
        private Uri appLogo;
        private ToastGenericAppLogoCrop? appLogoCrop;

        // The toast most recently passed to Show, after its customize callback ran; null before the first one.
        public static ToastNotification LastShown
        {
            get
            {
                lock (lastShownLock)
                {
                    return lastShown;
                }
            }
        }

        public ToastContentBuilder AddText(string text, AdaptiveTextStyle? hintStyle = null)
        {
            texts.Add(new ToastText(text, hintStyle));
            return this;
        }

        public ToastContentBuilder AddInlineImage(Uri uri)
        {
            inlineImage = uri;
            return this;
        }

        public ToastContentBuilder AddAppLogoOverride(Uri uri, ToastGenericAppLogoCrop? hintCrop = null)
        {
            appLogo = uri;
            appLogoCrop = hintCrop;
            return this;
        }

        public void Show(Action<ToastNotification> customize)
        {
            ToastNotification toast = new ToastNotification(texts.ToArray(), inlineImage, appLogo, appLogoCrop);
            customize?.Invoke(toast);
            lock (lastShownLock)
            {
                lastShown = toast;
            }
            // The tray icon lives on the thread of the program's first window, as the program's own tray icon does.
            Form owner = Application.OpenForms.Cast<Form>().FirstOrDefault();
            Action balloon = () => ShowBalloon(toast, owner);
            if (owner != null && owner.InvokeRequired)
            {
                owner.BeginInvoke(balloon);
            }
            else
            {
                balloon();
            }
        }

        private static void ShowBalloon(ToastNotification toast, Form owner)
        {
            string title = toast.Texts.Count > 0 ? toast.Texts[0].Text : string.Empty;
            string body = string.Join(Environment.NewLine, toast.Texts.Skip(1).Select(t => t.Text));
            if (tray == null)
            {
                tray = new NotifyIcon { Icon = owner?.Icon ?? SystemIcons.Application };
            }
            tray.Text = title.Length > 63 ? title.Substring(0, 63) : title;
            tray.Visible = true;
            tray.ShowBalloonTip(5000, title, body.Length > 0 ? body : " ", ToolTipIcon.None);
        }
    }
}
