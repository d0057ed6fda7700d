// Stand-in for AutoUpdater.NET (NuGet Autoupdater.NET.Official, not served here): own code that downloads the
// update XML (<item><version/><url/><changelog/></item>), compares its version with InstalledVersion and raises
// CheckForUpdateEvent. It shows no dialog of its own; the event is posted to the SynchronizationContext that was
// current when Start was called (the WinForms UI thread), else raised on the worker thread.
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace AutoUpdaterDotNET
{
    /// <summary>
    /// Start captures the caller's SynchronizationContext and the installed version, then Check
    /// runs on a pool thread. Check downloads the XML with a 30-second timeout, reads version, url
    /// and changelog, and resolves relative links against the appcast address. It sets
    /// IsUpdateAvailable only when the parsed version is higher. Any failure, including a malformed
    /// version string, is stored in Error rather than thrown.
    /// </summary>
    public delegate void CheckForUpdateEventHandler(UpdateInfoEventArgs args);

    public class UpdateInfoEventArgs : EventArgs
    {
        public Exception Error { get; set; }

        public bool IsUpdateAvailable { get; set; }

        public string CurrentVersion { get; set; }

        public Version InstalledVersion { get; set; }

        public string DownloadURL { get; set; }

        public string ChangelogURL { get; set; }
    }

    public static class AutoUpdater
    {
        private static Version installedVersion;

        // Defaults to the entry assembly's version, as the real library does.
        public static Version InstalledVersion
        {
            get
            {
                return installedVersion ?? Assembly.GetEntryAssembly()?.GetName().Version ?? new Version(0, 0);
            }
            set
            {
                installedVersion = value;
            }
        }

        // Milliseconds allowed for the download of the update XML.
        private const int DownloadTimeout = 30000;

        public static event CheckForUpdateEventHandler CheckForUpdateEvent;

        public static void Start(string appCast)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            Version installed = InstalledVersion;
            Task.Run(() =>
            {
                UpdateInfoEventArgs args = Check(appCast, installed);
                if (context != null)
                {
                    context.Post(_ => Raise(args), null);
                }
                else
                {
                    Raise(args);
                }
            });
        }

        private static void Raise(UpdateInfoEventArgs args)
        {
            CheckForUpdateEvent?.Invoke(args);
        }

        private static UpdateInfoEventArgs Check(string appCast, Version installed)
        {
            UpdateInfoEventArgs args = new UpdateInfoEventArgs { InstalledVersion = installed };
            try
            {
                Uri baseUri = new Uri(appCast);
                string xml = Download(baseUri);
                XElement item = XDocument.Parse(xml).Root;
                if (item == null || item.Name.LocalName != "item")
                {
                    throw new InvalidDataException("The update XML has no <item> root element.");
                }
                string version = (string)item.Element("version");
                if (string.IsNullOrWhiteSpace(version))
                {
                    throw new InvalidDataException("The update XML has no <version>.");
                }
                args.CurrentVersion = version.Trim();
                args.DownloadURL = Resolve(baseUri, (string)item.Element("url"));
                args.ChangelogURL = Resolve(baseUri, (string)item.Element("changelog"));
                args.IsUpdateAvailable = new Version(args.CurrentVersion) > installed;
            }
            catch (Exception ex)
            {
                args.Error = ex;
            }
            return args;
        }

        private static string Download(Uri uri)
        {
            WebRequest request = WebRequest.Create(uri);
            request.Timeout = DownloadTimeout;
            using WebResponse response = request.GetResponse();
            using StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8, true);
            return reader.ReadToEnd();
        }

        private static string Resolve(Uri baseUri, string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }
            text = text.Trim();
            return Uri.TryCreate(text, UriKind.Absolute, out _) ? text : new Uri(baseUri, text).AbsoluteUri;
        }
    }
}
