/*
 * Finds a prospect by a required number string; it has no other search criteria.
 */
namespace Valvidor.Personas.ClienteGrpc.Comandos;
public class BuscarProspectoPorNumeroCelularCommand {
    public required string NumeroCelular { get; set; }
}
