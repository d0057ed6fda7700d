// Stand-in for the WMI classes Win32_NetworkAdapter and Win32_NetworkAdapterConfiguration (System.Management, not
// usable under Mono). Reads come from this machine's interfaces (System.Net.NetworkInformation; the loopback is left
// out as WMI does). The methods EnableStatic, SetGateways, SetDNSServerSearchOrder, EnableDHCP, Enable and Disable
// never change the machine's network: they record their values in this stand-in's own state, per interface, and
// return 0, so a later query shows them.
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace System.Management
{
    internal static class NetworkAdapters
    {
        private const string AdapterClass = "Win32_NetworkAdapter";
        private const string ConfigurationClass = "Win32_NetworkAdapterConfiguration";

        // WMI return values.
        private const uint Done = 0;
        private const uint InvalidSubnetMask = 66;
        private const uint InvalidParameter = 68;
        private const uint InvalidIpAddress = 70;
        private const uint InvalidGateway = 71;
        private const uint IpNotEnabled = 84;

        private static readonly object stateLock = new object();
        private static readonly Dictionary<string, AdapterState> states = new Dictionary<string, AdapterState>();

        /// <summary>
        /// Only these six methods are known here, and any other name throws "Method not found". The
        /// WMI classes have more methods, for example RenewDHCPLease.
        /// </summary>
        private static readonly Dictionary<string, string[]> parameters = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            [AdapterClass + ".Enable"] = new string[0],
            [AdapterClass + ".Disable"] = new string[0],
            [ConfigurationClass + ".EnableStatic"] = new[] { "IPAddress", "SubnetMask" },
            [ConfigurationClass + ".SetGateways"] = new[] { "DefaultIPGateway", "GatewayCostMetric" },
            [ConfigurationClass + ".SetDNSServerSearchOrder"] = new[] { "DNSServerSearchOrder" },
            [ConfigurationClass + ".EnableDHCP"] = new string[0]
        };

        public static string[] GetParameterNames(string className, string methodName)
        {
            if (!parameters.TryGetValue(className + "." + methodName, out string[] names))
            {
                throw new ManagementException("Method not found ");
            }
            return names;
        }

        // Null for a class this stand-in doesn't serve.
        public static IEnumerable<ManagementBaseObject> Instances(string className)
        {
            bool adapters = string.Equals(className, AdapterClass, StringComparison.OrdinalIgnoreCase);
            bool configurations = string.Equals(className, ConfigurationClass, StringComparison.OrdinalIgnoreCase);
            if (!adapters && !configurations)
            {
                return null;
            }
            List<ManagementBaseObject> result = new List<ManagementBaseObject>();
            NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback).ToArray();
            lock (stateLock)
            {
                for (int i = 0; i < interfaces.Length; i++)
                {
                    states.TryGetValue(interfaces[i].Id, out AdapterState state);
                    // Index here is the interface's position in this enumeration, so it can shift
                    // when interfaces come or go. In WMI, Index is the adapter's own stored
                    // number.
                    Snapshot snapshot = new Snapshot(interfaces[i], (uint)i, state ?? new AdapterState());
                    result.Add(adapters ? snapshot.ToAdapter() : snapshot.ToConfiguration());
                }
            }
            return result;
        }

        public static uint Invoke(ManagementObject target, string methodName, object[] args)
        {
            GetParameterNames(target.ClassName, methodName);
            if (target.AdapterId == null)
            {
                throw new ManagementException("Invalid method Parameter(s) ");
            }
            lock (stateLock)
            {
                if (!states.TryGetValue(target.AdapterId, out AdapterState state))
                {
                    state = new AdapterState();
                    states[target.AdapterId] = state;
                }
                switch (methodName.ToLowerInvariant())
                {
                    case "enable":
                        state.Disabled = false;
                        return Done;
                    case "disable":
                        state.Disabled = true;
                        return Done;
                    case "enablestatic":
                        return EnableStatic(state, args[0] as string[], args[1] as string[]);
                    case "setgateways":
                        // The GatewayCostMetric argument is ignored here, while WMI applies the
                        // metrics given with the gateways.
                        return SetGateways(state, args[0] as string[]);
                    case "setdnsserversearchorder":
                        return SetDns(state, args[0] as string[]);
                    case "enabledhcp":
                        state.Dhcp = true;
                        state.Addresses = null;
                        state.Masks = null;
                        state.Gateways = null;
                        return Done;
                    default:
                        throw new ManagementException("Method not found ");
                }
            }
        }

        private static uint EnableStatic(AdapterState state, string[] addresses, string[] masks)
        {
            if (state.Disabled)
            {
                return IpNotEnabled;
            }
            if (addresses == null || masks == null || addresses.Length == 0 || addresses.Length != masks.Length)
            {
                return InvalidParameter;
            }
            if (!addresses.All(IsIPv4))
            {
                return InvalidIpAddress;
            }
            if (!masks.All(IsMask))
            {
                return InvalidSubnetMask;
            }
            state.Dhcp = false;
            state.Addresses = addresses.Select(Normalize).ToArray();
            state.Masks = masks.Select(Normalize).ToArray();
            return Done;
        }

        private static uint SetGateways(AdapterState state, string[] gateways)
        {
            if (state.Disabled)
            {
                return IpNotEnabled;
            }
            if (gateways == null || !gateways.All(IsIPv4))
            {
                return InvalidGateway;
            }
            state.Gateways = gateways.Select(Normalize).ToArray();
            return Done;
        }

        // Null clears the list (DNS then comes from DHCP / the machine again).
        private static uint SetDns(AdapterState state, string[] servers)
        {
            if (state.Disabled)
            {
                return IpNotEnabled;
            }
            if (servers == null)
            {
                state.DnsServers = null;
                return Done;
            }
            if (!servers.All(IsIPv4))
            {
                return InvalidIpAddress;
            }
            state.DnsServers = servers.Select(Normalize).ToArray();
            return Done;
        }

        private static bool IsIPv4(string text)
        {
            return text != null && text.Count(c => c == '.') == 3 && IPAddress.TryParse(text.Trim(), out IPAddress address)
                && address.AddressFamily == AddressFamily.InterNetwork;
        }

        // Contiguous ones from the left, e.g. 255.255.255.0.
        private static bool IsMask(string text)
        {
            if (!IsIPv4(text))
            {
                return false;
            }
            byte[] bytes = IPAddress.Parse(text.Trim()).GetAddressBytes();
            uint value = (uint)(bytes[0] << 24 | bytes[1] << 16 | bytes[2] << 8 | bytes[3]);
            uint inverted = ~value;
            return value != 0 && (inverted & (inverted + 1)) == 0;
        }

        private static string Normalize(string text)
        {
            return IPAddress.Parse(text.Trim()).ToString();
        }

        // Values recorded by the methods; null means "as the machine has it".
        private sealed class AdapterState
        {
            public bool Disabled;
            public bool? Dhcp;
            public string[] Addresses;
            public string[] Masks;
            public string[] Gateways;
            public string[] DnsServers;
        }

        private sealed class Snapshot
        {
            private readonly NetworkInterface adapter;
            private readonly uint index;
            private readonly AdapterState state;
            private readonly IPInterfaceProperties properties;

            public Snapshot(NetworkInterface adapter, uint index, AdapterState state)
            {
                this.adapter = adapter;
                this.index = index;
                this.state = state;
                properties = Try(() => adapter.GetIPProperties());
            }

            private string MacAddress
            {
                get
                {
                    byte[] bytes = Try(() => adapter.GetPhysicalAddress().GetAddressBytes());
                    return bytes == null || bytes.Length == 0 ? null : string.Join(":", bytes.Select(b => b.ToString("X2")));
                }
            }

            // WMI NetConnectionStatus: 0 disconnected, 2 connected, 7 media disconnected.
            private ushort ConnectionStatus
            {
                get
                {
                    if (state.Disabled)
                    {
                        return 0;
                    }
                    switch (adapter.OperationalStatus)
                    {
                        case OperationalStatus.Up:
                            return 2;
                        case OperationalStatus.Down:
                        // NotPresent also gives 7 here, while WMI has 4 for hardware that is not
                        // present.
                        case OperationalStatus.NotPresent:
                        case OperationalStatus.LowerLayerDown:
                            return 7;
                        default:
                            return 0;
                    }
                }
            }

            public ManagementObject ToAdapter()
            {
                return new ManagementObject(AdapterClass, new Dictionary<string, object>
                {
                    ["AdapterType"] = adapter.NetworkInterfaceType == NetworkInterfaceType.Ethernet ? "Ethernet 802.3" : adapter.NetworkInterfaceType.ToString(),
                    ["Caption"] = $"[{index:D8}] {adapter.Description}",
                    ["Description"] = adapter.Description,
                    ["DeviceID"] = index.ToString(),
                    ["GUID"] = adapter.Id,
                    ["Index"] = index,
                    ["InterfaceIndex"] = InterfaceIndex,
                    ["MACAddress"] = MacAddress,
                    ["Name"] = adapter.Description,
                    ["NetConnectionID"] = adapter.Name,
                    ["NetConnectionStatus"] = ConnectionStatus,
                    ["NetEnabled"] = !state.Disabled,
                    ["PhysicalAdapter"] = MacAddress != null,
                    ["Speed"] = Try(() => (ulong?)adapter.Speed)
                }, adapter.Id);
            }

            public ManagementObject ToConfiguration()
            {
                List<string> addresses = new List<string>();
                List<string> masks = new List<string>();
                if (state.Addresses != null)
                {
                    addresses.AddRange(state.Addresses);
                    masks.AddRange(state.Masks);
                }
                else if (properties != null)
                {
                    foreach (UnicastIPAddressInformation unicast in properties.UnicastAddresses.Where(u => u.Address.AddressFamily == AddressFamily.InterNetwork))
                    {
                        addresses.Add(unicast.Address.ToString());
                        masks.Add(Try(() => unicast.IPv4Mask?.ToString()) ?? "0.0.0.0");
                    }
                }
                if (properties != null && state.Addresses == null)
                {
                    // IPv6 addresses follow the IPv4 ones, with their prefix lengths as "subnets", as WMI lists them.
                    foreach (UnicastIPAddressInformation unicast in properties.UnicastAddresses.Where(u => u.Address.AddressFamily == AddressFamily.InterNetworkV6))
                    {
                        addresses.Add(unicast.Address.ToString());
                        masks.Add(Try(() => (int?)unicast.PrefixLength)?.ToString() ?? "64");
                    }
                }
                string[] gateways = state.Gateways ?? properties?.GatewayAddresses
                    .Where(g => g.Address.AddressFamily == AddressFamily.InterNetwork).Select(g => g.Address.ToString()).ToArray();
                string[] dnsServers = state.DnsServers ?? properties?.DnsAddresses
                    .Where(d => d.AddressFamily == AddressFamily.InterNetwork).Select(d => d.ToString()).ToArray();
                bool dhcp = state.Dhcp ?? Try(() => (bool?)properties?.GetIPv4Properties()?.IsDhcpEnabled) ?? false;
                bool ipEnabled = !state.Disabled && addresses.Count > 0;
                return new ManagementObject(ConfigurationClass, new Dictionary<string, object>
                {
                    ["Caption"] = $"[{index:D8}] {adapter.Description}",
                    ["DefaultIPGateway"] = ipEnabled ? NullIfEmpty(gateways) : null,
                    ["Description"] = adapter.Description,
                    ["DHCPEnabled"] = dhcp,
                    ["DNSServerSearchOrder"] = ipEnabled ? NullIfEmpty(dnsServers) : null,
                    ["Index"] = index,
                    ["InterfaceIndex"] = InterfaceIndex,
                    ["IPAddress"] = ipEnabled ? addresses.ToArray() : null,
                    ["IPEnabled"] = ipEnabled,
                    ["IPSubnet"] = ipEnabled ? masks.ToArray() : null,
                    ["MACAddress"] = MacAddress,
                    ["ServiceName"] = adapter.Name,
                    ["SettingID"] = adapter.Id
                }, adapter.Id);
            }

            /// <summary>
            /// When the IPv4 index can't be read, this falls back to position + 1, a value WMI
            /// never makes up.
            /// </summary>
            private uint InterfaceIndex => (uint)(Try(() => (int?)properties?.GetIPv4Properties()?.Index) ?? (int)index + 1);

            private static string[] NullIfEmpty(string[] values)
            {
                return values == null || values.Length == 0 ? null : values;
            }

            private static T Try<T>(Func<T> read)
            {
                try
                {
                    return read();
                }
                catch (Exception ex) when (ex is NetworkInformationException || ex is NotSupportedException
                    || ex is NotImplementedException || ex is PlatformNotSupportedException || ex is InvalidOperationException)
                {
                    return default;
                }
            }
        }
    }
}
