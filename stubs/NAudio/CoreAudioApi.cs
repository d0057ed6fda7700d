// Stand-in for NAudio.CoreAudioApi (Windows Core Audio COM, not available here). The default audio endpoint is a
// Windows service this machine lacks: the mute flag and master volume live in this stand-in's own state (one per
// DataFlow, shared by every MMDevice instance) and never touch this machine's sound settings.
using System;

namespace NAudio.CoreAudioApi
{
    public enum DataFlow
    {
        Render,
        Capture,
        All
    }

    public enum Role
    {
        Console,
        Multimedia,
        Communications
    }

    public class AudioEndpointVolume
    {
        private readonly EndpointState state;

        internal AudioEndpointVolume(EndpointState state)
        {
            this.state = state;
        }

        public bool Mute
        {
            get
            {
                lock (state)
                {
                    return state.Mute;
                }
            }
            set
            {
                lock (state)
                {
                    state.Mute = value;
                }
            }
        }

        // 0.0 - 1.0, as Core Audio takes it.
        public float MasterVolumeLevelScalar
        {
            get
            {
                lock (state)
                {
                    return state.Volume;
                }
            }
            set
            {
                if (float.IsNaN(value) || value < 0f || value > 1f)
                {
                    throw new ArgumentOutOfRangeException(nameof(value), value, "The volume scalar must lie between 0.0 and 1.0.");
                }
                lock (state)
                {
                    state.Volume = value;
                }
            }
        }
    }

    internal sealed class EndpointState
    {
        public bool Mute;
        public float Volume = 1f;
    }

    public class MMDevice : IDisposable
    {
        internal MMDevice(EndpointState state)
        {
            AudioEndpointVolume = new AudioEndpointVolume(state);
        }

        public AudioEndpointVolume AudioEndpointVolume { get; }

        public void Dispose()
        {
        }
    }

    public class MMDeviceEnumerator : IDisposable
    {
        private static readonly EndpointState renderState = new EndpointState();
        private static readonly EndpointState captureState = new EndpointState();

        public MMDevice GetDefaultAudioEndpoint(DataFlow dataFlow, Role role)
        {
            if (dataFlow == DataFlow.All)
            {
                throw new ArgumentException("The default endpoint needs DataFlow.Render or DataFlow.Capture.", nameof(dataFlow));
            }
            return new MMDevice(dataFlow == DataFlow.Render ? renderState : captureState);
        }

        public void Dispose()
        {
        }
    }
}
