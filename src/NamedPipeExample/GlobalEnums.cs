/*
 * Defines two enums: transport kinds with None as zero, and Wintun install states.
 */
namespace NamedPipeExample
{
    internal enum Transport
    {
        None = 0,
        OpenVpn = 1,
        WireGuard = 2
    }

    internal enum WintunState
    {
        Idle,
        Installing,
        Success,
        Failed
    }
}
