// Stand-in for NAudio's Windows parts in NAudio.Wave (WaveOut lives in NAudio.WinForms, not served; MediaFoundation is
// Windows COM). The sound device is a Windows service this machine lacks: WaveOut "plays" by reading the provider
// through to its end without any output, keeps the count of bytes played (GetPosition) and then raises
// PlaybackStopped asynchronously. StreamMediaFoundationReader keeps the encoded bytes and hands them on unchanged.
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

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
        private readonly Stream source;

        public StreamMediaFoundationReader(Stream stream)
        {
            source = stream ?? throw new ArgumentNullException(nameof(stream));
        }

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
    }

    public class WaveOut : IDisposable
    {
        private IWaveProvider provider;
        private long bytesPlayed;
        private int stopRequested;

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
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                playing = false;
                StoppedEventArgs args = new StoppedEventArgs(error);
                if (context != null)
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
