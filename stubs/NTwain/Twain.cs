// Stand-in for NTwain (NTwain 3.x, not served here; a scanner is a device this machine lacks). The session offers one
// stand-in source (StandInScanner.cs) whose capabilities report and keep the values set. When enabled it transfers
// the requested number of pages as images computed from those settings through DataTransferred, then raises
// SourceDisabled. Events are posted to the thread current at Enable (the WinForms UI thread, as the program's handlers
// need) through its SynchronizationContext, else raised on a pool thread; Enable itself returns first, as with a real
// source.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NTwain.Data;

namespace NTwain
{
    public enum SourceEnableMode
    {
        NoUI,
        ShowUI,
        ShowUIOnly
    }

    public class DataTransferredEventArgs : EventArgs
    {
        private readonly Func<byte[]> makeImage;
        private byte[] image;

        internal DataTransferredEventArgs(Func<byte[]> makeImage)
        {
            this.makeImage = makeImage;
        }

        // A BMP file of the page (a new stream on each call).
        public Stream GetNativeImageStream()
        {
            image ??= makeImage();
            return new MemoryStream(image, false);
        }
    }

    public class TransferReadyEventArgs : EventArgs
    {
        internal TransferReadyEventArgs(int pendingTransferCount)
        {
            PendingTransferCount = pendingTransferCount;
        }

        // Images still to come in this run, this one included.
        public int PendingTransferCount { get; }

        // Set by a handler to end the run before this image.
        public bool CancelAll { get; set; }
    }

    // One capability of the source. It can be read and set only while the source is open (TWAIN state 4), and set
    // only while it isn't enabled; SetValue refuses values the source doesn't offer.
    public class CapWrapper<TValue>
    {
        private readonly DataSource source;
        private readonly bool settable;
        private readonly Func<IList<TValue>> values;
        private readonly Func<TValue, bool> accepts;
        private TValue current;

        internal CapWrapper(DataSource source, CapabilityId capability, bool settable, TValue current, Func<IList<TValue>> values, Func<TValue, bool> accepts = null)
        {
            this.source = source;
            Capability = capability;
            this.settable = settable;
            this.current = current;
            this.values = values ?? (() => new[] { this.current });
            this.accepts = accepts ?? (v => this.values().Contains(v));
        }

        public CapabilityId Capability { get; }

        public bool IsSupported => source.IsOpen;

        public bool CanGet => source.IsOpen;

        public bool CanSet => source.IsOpen && settable;

        public IList<TValue> GetValues()
        {
            return source.IsOpen ? values().ToList() : new List<TValue>();
        }

        public TValue GetCurrent()
        {
            return source.IsOpen ? current : default;
        }

        public ReturnCode SetValue(TValue value)
        {
            if (!source.IsOpen || source.IsEnabled || !settable || !accepts(value))
            {
                return ReturnCode.Failure;
            }
            current = value;
            return ReturnCode.Success;
        }

        // The value in force, whatever the source's state (used by the source itself).
        internal TValue Value => current;
    }

    public class DataSource
    {
        private readonly TwainSession session;
        private volatile bool isOpen;
        private volatile bool isEnabled;

        internal DataSource(TwainSession session)
        {
            this.session = session;
            Capabilities = new Capabilities(this);
        }

        public string Name => StandInScanner.Name;

        public bool IsOpen => isOpen;

        public bool IsEnabled => isEnabled;

        public Capabilities Capabilities { get; }

        // Fails when the session isn't open or the source is open already (TWAIN's sequence error).
        public ReturnCode Open()
        {
            lock (this)
            {
                if (!session.IsOpen || isOpen)
                {
                    return ReturnCode.Failure;
                }
                isOpen = true;
                return ReturnCode.Success;
            }
        }

        // Fails when the source isn't open or is still enabled.
        public ReturnCode Close()
        {
            lock (this)
            {
                if (!isOpen || isEnabled)
                {
                    return ReturnCode.Failure;
                }
                isOpen = false;
                return ReturnCode.Success;
            }
        }

        // ShowUIOnly: the source has no settings window, so it is disabled again at once (SourceDisabled, no pages).
        // ShowUI and NoUI: the pages are transferred.
        public ReturnCode Enable(SourceEnableMode mode, bool modal, IntPtr windowHandle)
        {
            lock (this)
            {
                if (!isOpen || isEnabled)
                {
                    return ReturnCode.Failure;
                }
                isEnabled = true;
            }
            List<StandInScanner.Page> pages = mode == SourceEnableMode.ShowUIOnly ? new List<StandInScanner.Page>() : StandInScanner.PlanPages(Capabilities);
            session.Run(() => Transfer(pages));
            return ReturnCode.Success;
        }

        private void Transfer(List<StandInScanner.Page> pages)
        {
            try
            {
                for (int i = 0; i < pages.Count; i++)
                {
                    TransferReadyEventArgs ready = new TransferReadyEventArgs(pages.Count - i);
                    session.OnTransferReady(ready);
                    if (ready.CancelAll)
                    {
                        break;
                    }
                    StandInScanner.Page page = pages[i];
                    session.OnDataTransferred(new DataTransferredEventArgs(() => StandInScanner.Render(page)));
                }
            }
            finally
            {
                isEnabled = false;
                session.OnSourceDisabled();
            }
        }
    }

    public class TwainSession
    {
        private readonly DataSource source;
        private volatile bool isOpen;

        public TwainSession(TWIdentity appId)
        {
            if (appId == null)
            {
                throw new ArgumentNullException(nameof(appId));
            }
            source = new DataSource(this);
        }

        public event EventHandler<DataTransferredEventArgs> DataTransferred;

        public event EventHandler SourceDisabled;

        public event EventHandler<TransferReadyEventArgs> TransferReady;

        internal bool IsOpen => isOpen;

        // The one stand-in source; null while the session is closed.
        public DataSource DefaultSource => isOpen ? source : null;

        public ReturnCode Open()
        {
            if (isOpen)
            {
                return ReturnCode.Failure;
            }
            isOpen = true;
            return ReturnCode.Success;
        }

        // Fails while the source is still open.
        public ReturnCode Close()
        {
            if (!isOpen || source.IsOpen)
            {
                return ReturnCode.Failure;
            }
            isOpen = false;
            return ReturnCode.Success;
        }

        // No window: the selector "chooses" the only source there is.
        public DataSource ShowSourceSelector()
        {
            return DefaultSource;
        }

        internal void Run(Action work)
        {
            System.Threading.SynchronizationContext context = System.Threading.SynchronizationContext.Current;
            if (context is System.Windows.Forms.WindowsFormsSynchronizationContext)
            {
                // Mono's WinForms context posts to the thread that first made one, not to this thread: post through a
                // control made here instead.
                System.Windows.Forms.Control marshal = new System.Windows.Forms.Control();
                _ = marshal.Handle;
                marshal.BeginInvoke(new Action(() =>
                {
                    marshal.Dispose();
                    work();
                }));
            }
            else if (context != null)
            {
                context.Post(_ => work(), null);
            }
            else
            {
                System.Threading.Tasks.Task.Run(work);
            }
        }

        internal void OnTransferReady(TransferReadyEventArgs args)
        {
            TransferReady?.Invoke(this, args);
        }

        internal void OnDataTransferred(DataTransferredEventArgs args)
        {
            DataTransferred?.Invoke(this, args);
        }

        internal void OnSourceDisabled()
        {
            SourceDisabled?.Invoke(this, EventArgs.Empty);
        }
    }
}
