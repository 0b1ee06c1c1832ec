/*
 * Models an image-analysis result as nested objects: the root holds a metadata part, a step part
 * and a device-fingerprint part beside string fields. Most members are required, so an initializer
 * must build all three sub-objects.
 */
using System;

namespace Valvidor.Personas.ClienteGrpc.Comandos;

public class ResultadoAnalisisImagenCommand
{
    public required MetadataCommand metadata { get; set; }
    /// <summary>
    /// This is the only nullable member, and it may stay null.
    /// </summary>
    public string? identityStatus { get; set; }
    /// <summary>
    /// Typed object, so a value of any shape is accepted without checking; Data and Error below
    /// work the same way.
    /// </summary>
    public required object details { get; set; }
    public required string matiDashboardUrl { get; set; }
    public required string status { get; set; }
    public required string eventName { get; set; }
    /// <summary>
    /// Not required, so left unset it stays at DateTime.MinValue.
    /// </summary>
    public DateTime timestamp { get; set; }
    public required string flowId { get; set; }
    public required string resource { get; set; }
    public required StepCommand step { get; set; }
    public required DeviceFingerprintCommand deviceFingerprint { get; set; }
}

public class MetadataCommand
{
    public Guid id { get; set; }
}

public class StepCommand
{
    public int Status { get; set; }
    public required string Id { get; set; }
    public required object Data { get; set; }
    public required object Error { get; set; }
    public required string DocumentType { get; set; }
}

public class DeviceFingerprintCommand
{
    public required string Ua { get; set; }
    public required string Ip { get; set; }
    public bool VpnDetectionEnabled { get; set; }
}
