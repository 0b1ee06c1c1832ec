/*
 * Holds a required user agent and IP address, plus a VPN detection flag that stays false unless
 * set.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.Comandos
{
    public class DeviceFingerprintCommand
    {

        public required string Ua { get; set; }
        public required string Ip { get; set; }
        public bool VpnDetectionEnabled { get; set; }
    }
}
