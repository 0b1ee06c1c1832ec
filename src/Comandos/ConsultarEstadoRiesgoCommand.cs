/*
 * Unlike the other commands, this one holds the prospect id as a string rather than a Guid.
 */
namespace Valvidor.Personas.ClienteGrpc.Comandos;
public class ConsultarEstadoRiesgoCommand {
    public required string ProspectoId { get; set; }
    public required string SesionId { get; set; }
}
