// Stand-in for NTwain.Data (NTwain 3.x, not served here): the TWAIN data types the program uses, with the
// TWAIN specification's values.
using System;
using System.Globalization;
using System.Reflection;

namespace NTwain.Data
{
    public enum ReturnCode
    {
        Success = 0,
        Failure = 1,
        CheckStatus = 2,
        Cancel = 3,
        DSEvent = 4,
        NotDSEvent = 5,
        XferDone = 6,
        EndOfList = 7,
        InfoNotSupported = 8,
        DataNotAvailable = 9,
        Busy = 10,
        ScannerLocked = 11
    }

    [Flags]
    public enum DataGroups : uint
    {
        None = 0,
        Control = 1,
        Image = 2,
        Audio = 4
    }

    public enum BoolType : ushort
    {
        False = 0,
        True = 1
    }

    public enum BlankPage
    {
        Disabled = -2,
        Auto = -1
    }

    public enum Duplex : ushort
    {
        None = 0,
        OnePass = 1,
        TwoPass = 2
    }

    /// <summary>
    /// Only twelve of TWAIN's paper sizes; NTwain's enum lists many more of the TWAIN size values.
    /// </summary>
    public enum SupportedSize : ushort
    {
        None = 0,
        A4 = 1,
        JISB5 = 2,
        USLetter = 3,
        USLegal = 4,
        A5 = 5,
        ISOB4 = 6,
        ISOB6 = 7,
        USLedger = 9,
        USExecutive = 10,
        A3 = 11,
        ISOB3 = 12,
        A6 = 13
    }

    /// <summary>
    /// Only eleven of TWAIN's capability ids, the ones Capabilities wraps; NTwain's enum has many
    /// more.
    /// </summary>
    public enum CapabilityId : ushort
    {
        CapXferCount = 0x0001,
        CapSupportedCaps = 0x1005,
        CapUIControllable = 0x100e,
        CapDuplex = 0x1012,
        CapDuplexEnabled = 0x1013,
        CapSerialNumber = 0x1024,
        CapPowerSaveTime = 0x1034,
        ICapXResolution = 0x1118,
        ICapYResolution = 0x1119,
        ICapSupportedSizes = 0x1122,
        ICapAutoDiscardBlankPages = 0x1134
    }

    // TWAIN fixed-point number: Whole + Fraction / 65536.
    public struct TWFix32 : IEquatable<TWFix32>
    {
        public TWFix32(short whole, ushort fraction)
        {
            Whole = whole;
            Fraction = fraction;
        }

        public short Whole { get; }

        public ushort Fraction { get; }

        public static implicit operator TWFix32(float value)
        {
            int scaled = (int)Math.Round(value * 65536.0);
            return new TWFix32((short)(scaled >> 16), (ushort)(scaled & 0xFFFF));
        }

        public static implicit operator float(TWFix32 value)
        {
            return value.Whole + value.Fraction / 65536f;
        }

        public bool Equals(TWFix32 other)
        {
            return Whole == other.Whole && Fraction == other.Fraction;
        }

        public override bool Equals(object obj)
        {
            return obj is TWFix32 other && Equals(other);
        }

        public override int GetHashCode()
        {
            return Whole << 16 | Fraction;
        }

        public static bool operator ==(TWFix32 left, TWFix32 right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(TWFix32 left, TWFix32 right)
        {
            return !left.Equals(right);
        }

        public override string ToString()
        {
            return ((float)this).ToString(CultureInfo.InvariantCulture);
        }
    }

    public class TWIdentity
    {
        public int Id { get; internal set; }

        public string Manufacturer { get; set; }

        public string ProductFamily { get; set; }

        public string ProductName { get; set; }

        public string Version { get; set; }

        public DataGroups DataGroup { get; set; }

        // Names and version from the assembly's attributes; the control group is always included.
        public static TWIdentity CreateFromAssembly(DataGroups supportedGroups, Assembly assembly)
        {
            if (assembly == null)
            {
                throw new ArgumentNullException(nameof(assembly));
            }
            AssemblyName name = assembly.GetName();
            string product = assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
            return new TWIdentity
            {
                Manufacturer = assembly.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company ?? string.Empty,
                ProductFamily = product ?? name.Name,
                ProductName = product ?? name.Name,
                Version = name.Version?.ToString() ?? "1.0",
                DataGroup = supportedGroups | DataGroups.Control
            };
        }
    }
}
