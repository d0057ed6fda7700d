// Stand-in for Microsoft.Toolkit.Uwp.Notifications 7.1.3 (served, but it can't restore for net48: its dependency
// Microsoft.Windows.SDK.Contracts isn't served). Toasts are a Windows service this machine lacks, so Show() displays
// nothing: it records the toast (texts, images, group, tag) in ToastContentBuilder.LastShown for a caller or test.
using System;
using System.Collections.Generic;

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
        }
    }
}
