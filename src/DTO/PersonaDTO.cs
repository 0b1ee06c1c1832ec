/*
 * A flat snapshot of a person holding identity, contact, credit, product and reference data. No
 * member is required and none has an initializer, so reference members stay null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Valvidor.Personas.ClienteGrpc.DTO;

public class PersonaDTO
{
    public Guid Id { get; set; }
    public string EstadoPersona { get; set; }
    public ImagenesDTO Imagenes { get; set; }
    public string Nombres { get; set; }
    public string Apellidos { get; set; }
    public string NumeroCelular { get; set; }
    public string Identificacion { get; set; }
    public string TipoIdentificacion { get; set; }
    /// <summary>
    /// This date and the other dates stored as strings, such as FechaNacimiento, are not DateTime,
    /// so no format is enforced.
    /// </summary>
    public string FechaExpiraDocumento { get; set; }
    public string Sexo { get; set; }
    public string CorreoElectronico { get; set; }
    public string FechaNacimiento { get; set; }
    public string LugarNacimiento { get; set; }
    public string Clasificacion { get; set; }
    /// <summary>
    /// Cupo and CupoDisponible are separate decimals, and nothing here keeps the available amount
    /// within the total.
    /// </summary>
    public decimal Cupo { get; set; }
    public decimal CupoDisponible { get; set; }
    public bool TieneCreditoEnCurso { get; set; }
    public string TipoRecaudoEnCurso { get; set; }
    public bool PuedeHacerCreditos { get; set; }
    public int DiasUltimaActualizacion { get; set; }
    public DateTime FechaCreacion { get; set; }
    public DateTime FechaActualizacion { get; set; }
    public Guid ReferenciaPersonaId { get; set; }
    public string ReferenciaPersonaNombre { get; set; }
    public DateTime FechaReferenciaPersona { get; set; }
    public int CantidadReinicios { get; set; }
    public List<ProductoPersonaDTO> Productos { get; set; }
    public string VerificacionDocumentosId { get; set; }
    public DireccionResponse Direccion { get; set; }
    public string FotoSelfieUrl { get; set; }
    public string NombreCompleto { get; set; }
    public string Nivel { get; set; }

    /// <summary>
    /// These three members are typed object, so any shape fits and callers must cast or inspect
    /// them.
    /// </summary>
    public object ProductoVenta { get; set; }
    public object ProductoCredito { get; set; }
    public object Billetera { get; set; }
}
