// Stand-in for NAudio's Windows parts in NAudio.Wave (WaveOut lives in NAudio.WinForms, not served; MediaFoundation is
// Windows COM). The sound device is a Windows service this machine lacks: WaveOut "plays" by reading the provider
// through to its end without any output, keeps the count of bytes played (GetPosition), waits out the stream's
// playing time (TotalTime, if the provider is a reader that knows it) and then raises PlaybackStopped on the thread
// of the window that started playing. Stop ends the wait. StreamMediaFoundationReader keeps the encoded bytes and
// hands them on unchanged; for an MP3 stream its TotalTime is worked out from the first frame header (constant bit
// rate).
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NAudio.Wave
{
    public interface IWaveProvider
    {
        int Read(byte[] buffer, int offset, int count);
    }

    public class StoppedEventArgs : EventArgs
    {
        public StoppedEventArgs(Exception exception = null)
        {
            Exception = exception;
        }

        public Exception Exception { get; }
    }

    public abstract class WaveStream : Stream, IWaveProvider
    {
        public override bool CanRead => true;

        public override bool CanSeek => true;

        public override bool CanWrite => false;

        public override void Flush()
        {
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            switch (origin)
            {
                case SeekOrigin.Begin:
                    Position = offset;
                    break;
                case SeekOrigin.Current:
                    Position += offset;
                    break;
                default:
                    Position = Length + offset;
                    break;
            }
            return Position;
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException("A wave stream can't be resized.");
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException("A wave stream is read-only.");
        }
    }

    // No decoder here: the stream's bytes are read as they are.
    public class StreamMediaFoundationReader : WaveStream
    {
        // kbit/s by bitrate index, Layer III: MPEG-1, then MPEG-2/2.5.
        private static readonly int[] Mpeg1Layer3 = { 0, 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320 };
        private static readonly int[] Mpeg2Layer3 = { 0, 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160 };

        private readonly Stream source;

        public StreamMediaFoundationReader(Stream stream)
        {
            source = stream ?? throw new ArgumentNullException(nameof(stream));
            TotalTime = Mp3Duration(stream);
        }

        // Zero when the stream is no MP3 Layer III this reader can time.
        public TimeSpan TotalTime { get; }

        public override long Length => source.Length;

        public override long Position
        {
            get => source.Position;
            set => source.Position = value;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            return source.Read(buffer, offset, count);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                source.Dispose();
            }
            base.Dispose(disposing);
        }

        // Skips an ID3v2 tag, reads the first frame header and times the rest of the stream at that bit rate.
        private static TimeSpan Mp3Duration(Stream stream)
        {
            if (!stream.CanSeek)
            {
                return TimeSpan.Zero;
            }
            long start = stream.Position;
            byte[] head = new byte[10];
            int read = stream.Read(head, 0, head.Length);
            long audio = start;
            if (read == 10 && head[0] == 'I' && head[1] == 'D' && head[2] == '3')
            {
                audio += 10 + (head[6] << 21 | head[7] << 14 | head[8] << 7 | head[9]);
                stream.Position = audio;
                read = stream.Read(head, 0, 4);
            }
            stream.Position = start;
            int version = head[1] >> 3 & 3;
            int index = head[2] >> 4;
            if (read < 4 || head[0] != 0xFF || (head[1] & 0xE0) != 0xE0 || (head[1] >> 1 & 3) != 1 || version == 1 || index == 15)
            {
                return TimeSpan.Zero;
            }
            int kbps = (version == 3 ? Mpeg1Layer3 : Mpeg2Layer3)[index];
            return kbps == 0 ? TimeSpan.Zero : TimeSpan.FromSeconds((stream.Length - audio) * 8.0 / (kbps * 1000));
        }
    }

    public class WaveOut : IDisposable
    {
        private IWaveProvider provider;
        private long bytesPlayed;
        private int stopRequested;
        private readonly ManualResetEventSlim stopped = new ManualResetEventSlim();

        public event EventHandler<StoppedEventArgs> PlaybackStopped;

        private volatile bool playing;

        public void Init(IWaveProvider waveProvider)
        {
            provider = waveProvider ?? throw new ArgumentNullException(nameof(waveProvider));
        }

        public void Play()
        {
            if (provider == null)
            {
                throw new InvalidOperationException("Must call Init first");
            }
            if (playing)
            {
                return;
            }
            playing = true;
            Interlocked.Exchange(ref stopRequested, 0);
            stopped.Reset();
            // WaveOut's default callback is a window of the playing thread: a window of this thread relays the event.
            Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !f.InvokeRequired);
            SynchronizationContext context = SynchronizationContext.Current;
            Task.Run(() =>
            {
                Exception error = null;
                try
                {
                    byte[] buffer = new byte[16384];
                    int read;
                    while (Volatile.Read(ref stopRequested) == 0 && (read = provider.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        Interlocked.Add(ref bytesPlayed, read);
                    }
                    if (provider is StreamMediaFoundationReader reader)
                    {
                        stopped.Wait(reader.TotalTime);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                playing = false;
                StoppedEventArgs args = new StoppedEventArgs(error);
                if (window != null && window.IsHandleCreated)
                {
                    try
                    {
                        window.BeginInvoke(new Action(() => PlaybackStopped?.Invoke(this, args)));
                    }
                    catch (InvalidOperationException)
                    {
                        // The window closed while playing: nobody is left to tell.
                    }
                }
                else if (context != null)
                {
                    context.Post(_ => PlaybackStopped?.Invoke(this, args), null);
                }
                else
                {
                    PlaybackStopped?.Invoke(this, args);
                }
            });
        }

        public void Stop()
        {
            Interlocked.Exchange(ref stopRequested, 1);
            stopped.Set();
        }

        // Bytes played so far.
        public long GetPosition()
        {
            return Interlocked.Read(ref bytesPlayed);
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
