/*
 * Holds three required strings: phone number, identification and identification type, with no
 * prospect id.
 */
namespace Valvidor.Personas.ClienteGrpc.Comandos;
public class CrearProspectoCentralesAutorizadosCommand
{
    public required string NumeroCelular { get; set; }
    public required string Identificacion { get; set; }
    public required string TipoIdentificacion { get; set; }
}
