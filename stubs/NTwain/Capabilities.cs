// Stand-in for NTwain's DataSource.Capabilities (NTwain 3.x, not served here): the capabilities of the one stand-in
// source, with the values it offers; values set are kept for the life of the session, across Close and Open.
using System.Collections.Generic;
using System.Linq;
using NTwain.Data;

namespace NTwain
{
    /// <summary>
    /// Only eleven capability wrappers, where NTwain has one for each TWAIN capability. The offered
    /// values and defaults here are fixed lists and constants; NTwain asks the open source for them
    /// instead.
    /// </summary>
    public class Capabilities
    {
        private static readonly int[] PowerSaveMinutes = { 5, 10, 15, 30, 60, 120 };
        private static readonly float[] Resolutions = { 75, 100, 150, 200, 240, 300, 400, 600 };

        internal Capabilities(DataSource source)
        {
            CapPowerSaveTime = new CapWrapper<int>(source, CapabilityId.CapPowerSaveTime, true, 15, () => PowerSaveMinutes);
            ICapXResolution = new CapWrapper<TWFix32>(source, CapabilityId.ICapXResolution, true, 200, ResolutionValues);
            ICapYResolution = new CapWrapper<TWFix32>(source, CapabilityId.ICapYResolution, true, 200, ResolutionValues);
            ICapSupportedSizes = new CapWrapper<SupportedSize>(source, CapabilityId.ICapSupportedSizes, true, SupportedSize.A4,
                () => StandInScanner.PaperSizes.Keys.ToList());
            CapSerialNumber = new CapWrapper<string>(source, CapabilityId.CapSerialNumber, false, StandInScanner.SerialNumber, null);
            CapDuplex = new CapWrapper<Duplex>(source, CapabilityId.CapDuplex, false, Duplex.OnePass, null);
            CapDuplexEnabled = new CapWrapper<BoolType>(source, CapabilityId.CapDuplexEnabled, true, BoolType.False,
                () => new[] { BoolType.False, BoolType.True });
            ICapAutoDiscardBlankPages = new CapWrapper<BlankPage>(source, CapabilityId.ICapAutoDiscardBlankPages, true, BlankPage.Disabled,
                () => new[] { BlankPage.Disabled, BlankPage.Auto });
            // -1 = every page in the feeder; 0 isn't allowed.
            CapXferCount = new CapWrapper<int>(source, CapabilityId.CapXferCount, true, -1, null, v => v == -1 || v > 0);
            CapUIControllable = new CapWrapper<BoolType>(source, CapabilityId.CapUIControllable, false, BoolType.True, null);
            // The supported list is fixed to the eleven wrappers above, not reported by a device.
            CapSupportedCaps = new CapWrapper<CapabilityId>(source, CapabilityId.CapSupportedCaps, false, CapabilityId.CapSupportedCaps,
                () => new[]
                {
                    CapabilityId.CapXferCount, CapabilityId.CapSupportedCaps, CapabilityId.CapUIControllable, CapabilityId.CapDuplex,
                    CapabilityId.CapDuplexEnabled, CapabilityId.CapSerialNumber, CapabilityId.CapPowerSaveTime,
                    CapabilityId.ICapXResolution, CapabilityId.ICapYResolution, CapabilityId.ICapSupportedSizes,
                    CapabilityId.ICapAutoDiscardBlankPages
                });
        }

        public CapWrapper<int> CapPowerSaveTime { get; }

        public CapWrapper<TWFix32> ICapXResolution { get; }

        public CapWrapper<TWFix32> ICapYResolution { get; }

        public CapWrapper<SupportedSize> ICapSupportedSizes { get; }

        public CapWrapper<string> CapSerialNumber { get; }

        public CapWrapper<CapabilityId> CapSupportedCaps { get; }

        public CapWrapper<Duplex> CapDuplex { get; }

        public CapWrapper<BoolType> CapDuplexEnabled { get; }

        public CapWrapper<BlankPage> ICapAutoDiscardBlankPages { get; }

        public CapWrapper<int> CapXferCount { get; }

        public CapWrapper<BoolType> CapUIControllable { get; }

        private static IList<TWFix32> ResolutionValues()
        {
            return Resolutions.Select(r => (TWFix32)r).ToList();
        }
    }
}
