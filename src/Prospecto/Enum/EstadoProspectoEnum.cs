/*
 * Lists the states a prospect can be in, each with an explicit integer value from 0 to 19, so
 * every state maps to a fixed number.
 */
namespace Valvidor.Personas.ClienteGrpc.Prospecto.Enum;

public enum EstadoProspectoEnum
{
    /// <summary>
    /// Creado is 0, so it is also the default value of any unassigned EstadoProspectoEnum field or
    /// variable.
    /// </summary>
    Creado = 0,
    DatosPersonalesRechazados = 1,
    DatosPersonalesAutorizados = 2,
    CentralesAutorizados = 3,
    CentralesNoAutorizados = 4,
    ProcesoEntregaDocumentosIniciado = 5,
    ProcesoEntregaDocumentosFinalizado = 6,
    ErrorValidacionTribunal = 7,
    RechazadoTribunal = 8,
    DocumentosProcesados = 9,
    CorreoProcesado = 10,
    CentralesProcesados = 11,
    RechazadoCentrales = 12,
    DireccionProcesado = 13,
    KYCProcesado = 14,
    Duplicado = 15,
    Reiniciado = 16,
    Referido = 17,
    Sustituido = 18,
    Finalizado = 19,
}
