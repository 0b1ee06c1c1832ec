/*
 * Converts gRPC response messages from the personas service into the DTO types used by the rest of
 * the program. Each overload of Map<T> takes one response message type and builds a new DTO from
 * it: identifiers are read with Guid.Parse, timestamps with DateTime.Parse, and amounts are
 * converted with explicit decimal casts. The methods keep no state and do not call each other, so
 * they can be called in any order. T is never used, so the compiler cannot infer it; callers must
 * name a type argument explicitly, and the response parameter's type alone picks the overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valvidor.Personas.ClienteGrpc.Persona.DTO;
using Valvidor.Personas.Domain.PersonaContext.Dto;
using ActualizarCelularDTO = Valvidor.Personas.ClienteGrpc.Persona.DTO.ActualizarCelularDTO;

namespace Valvidor.Personas.ClienteGrpc.Persona.Mappings;

/// <summary>
/// Every method here parses rather than validates, so a malformed identifier or date makes the
/// whole mapping throw instead of returning a partial DTO.
/// </summary>
public static class PersonasResponseMapper
{


    /// <summary>
    /// Builds the full person view, including nested address, images, wallet, card, credit product,
    /// references, compliance and last risk query.
    /// </summary>
    public static PersonaDTO Map<T>(ObtenerPersonaResponse response)
    {
        // Direccion, Imagenes and, when a card is present, DireccionEntrega are dereferenced
        // without a null check, so a response lacking them fails with a NullReferenceException.
        // The other nested parts are tested for null and map to a null DTO property.
        // FechaActualizacion, FechaCreacion and FechaExpiraDocumento go through DateTime.Parse
        // with the current culture, so an empty or unparseable string throws FormatException.
        // FechaNacimiento is copied as it comes. NumerosCelularAnteriores is copied into a new
        // List by ToList. For PermiteCreditos: with no ProductoCredito, Cupo 500 gives true and
        // Cupo -1 gives false; with a ProductoCredito its own PermiteCreditos flag is used and
        // Cupo is ignored.
        return new PersonaDTO
        {
            PersonaId = Guid.Parse(response.Id),
            Apellidos = response.Apellidos,
            ClienteCreditoId = response.ClienteCreditoId,
            CantidadReinicios = response.CantidadReinicios,
            Clasificacion = response.Clasificacion,
            CorreoElectronico = response.CorreoElectronico,
            EstadoPersona = response.EstadoPersona,
            Direccion = new DireccionDTO
            {
                Ciudad = response.Direccion.Ciudad,
                CodigoZip = response.Direccion.CodigoZip,
                Descripcion = response.Direccion.Descripcion,
                Provincia = response.Direccion.Provincia,
                Latitud = response.Direccion.Latitud,
                Linea1 = response.Direccion.Linea1,
                Linea2 = response.Direccion.Linea2,
                Longitud = response.Direccion.Longitud,
                Pais = response.Direccion.Pais,
                EsCorrecta = response.Direccion.EsCorrecta,
            },
            
            Identificacion = response.Identificacion,
            Imagenes = new ImagenesDTO
            {
                FrontalUrl = response.Imagenes.FrontalUrl,
                PosteriorUrl = response.Imagenes.PosteriorUrl,
                SelfieUrl = response.Imagenes.SelfieUrl,
            },
            LugarNacimiento = response.LugarNacimiento,
            NombreCompleto = response.NombreCompleto,
            Nombres = response.Nombres,
            NumeroCelular = response.NumeroCelular,
            NumerosCelularAnteriores = response.NumerosCelularAnteriores.ToList(),
            PuedeHacerCreditos = response.PuedeHacerCreditos,
            AnalisisDocumentosId = response.AnalisisDocumentosId,
            Sexo = response.Sexo,
            TipoIdentificacion = response.TipoIdentificacion,
            VerificacionDocumentosId = response.VerificacionDocumentosId,
            Cupo = (decimal)response.Cupo,
            CupoDisponible = (decimal)response.CupoDisponible,
            DiasUltimaActualizacion = response.DiasUltimaActualizacion,
            FechaActualizacion = DateTime.Parse(response.FechaActualizacion),
            FechaCreacion = DateTime.Parse(response.FechaCreacion),
            FechaExpiraDocumento = DateTime.Parse(response.FechaExpiraDocumento),
            FechaNacimiento = response.FechaNacimiento,
            Billetera = response.Billetera == null ? null : new DetalleBilleteraDTO
            {
                Estado = response.Billetera.Estado,
                FechaUltimaTransaccion = DateTime.Parse(response.Billetera.FechaUltimaTransaccion),
                Saldo = (decimal)response.Billetera.Saldo,
                SaldoAdicional = (decimal)response.Billetera.SaldoAdicional,
                SaldoTotal = (decimal)response.Billetera.SaldoTotal,
                Tarjeta = response.Billetera.Tarjeta == null ? null : new TarjetaDTO
                {
                    EsFisica = response.Billetera.Tarjeta.EsFisica,
                    EstaActiva = response.Billetera.Tarjeta.EstaActiva,
                    Estado = response.Billetera.Tarjeta.Estado,
                    RequiereCambioPin = response.Billetera.Tarjeta.RequiereCambioPin,
                    DireccionEntrega = new DireccionDTO
                    {
                        Ciudad = response.Billetera.Tarjeta.DireccionEntrega.Ciudad,
                        CodigoZip = response.Billetera.Tarjeta.DireccionEntrega.CodigoZip,
                        Descripcion = response.Billetera.Tarjeta.DireccionEntrega.Descripcion,
                        Provincia = response.Billetera.Tarjeta.DireccionEntrega.Provincia,
                        Latitud = response.Billetera.Tarjeta.DireccionEntrega.Latitud,
                        Linea1 = response.Billetera.Tarjeta.DireccionEntrega.Linea1,
                        Linea2 = response.Billetera.Tarjeta.DireccionEntrega.Linea2,
                        Longitud = response.Billetera.Tarjeta.DireccionEntrega.Longitud,
                        Pais = response.Billetera.Tarjeta.DireccionEntrega.Pais,
                        EsCorrecta = response.Billetera.Tarjeta.DireccionEntrega.EsCorrecta,
                    },
                    FechaExpiracion = DateTime.Parse(response.Billetera.Tarjeta.FechaExpiracion),
                    UltimosCuatroDigitos = response.Billetera.Tarjeta.UltimosCuatroDigitos
                }
            },
            ProductoCredito = response.ProductoCredito == null ? null : new DetalleProductoCreditoDTO
            {
                DiasUltimoCreditoPagado = response.ProductoCredito.DiasUltimoCreditoPagado,
                FechaSiguienteVencimiento = DateTime.Parse(response.ProductoCredito.FechaSiguienteVencimiento),
                EstadoProductoCredito = response.ProductoCredito.EstadoProductoCredito,
                PermiteCreditos = response.ProductoCredito.PermiteCreditos,
                Mensaje = response.ProductoCredito.Mensaje,
            },
            PermiteCreditos = response.ProductoCredito == null ? response.Cupo != -1 : response.ProductoCredito.PermiteCreditos,
            ReferenciasPersonales = response.ReferenciasPersonales == null ? null : new ReferenciasPersonalesDTO
            {
                NombreReferencia1 = response.ReferenciasPersonales.NombreReferencia1,
                NumeroTelefonico1 = response.ReferenciasPersonales.NumeroTelefonico1,
                ParentescoReferencia1 = response.ReferenciasPersonales.ParentescoReferencia1,
                NombreReferencia2 = response.ReferenciasPersonales.NombreReferencia2,
                NumeroTelefonico2 = response.ReferenciasPersonales.NumeroTelefonico2,
                ParentescoReferencia2 = response.ReferenciasPersonales.ParentescoReferencia2,
            },
            Cumplimiento = response.Cumplimiento == null ? null : new CumplimientoDTO
            {
                EstadoCivil = response.Cumplimiento.EstadoCivil,
                SituacionLaboral = response.Cumplimiento.SituacionLaboral,
                IngresosMensuales = response.Cumplimiento.IngresosMensuales,
                ProfesionOcupacion = response.Cumplimiento.ProfesionOcupacion,
            },
            PoliticamenteExpuesto = response.PoliticamenteExpuesto,
            UltimaConsultaRiesgo = response.UltimaConsultaRiesgo == null ? null : new UltimaConsultaRiesgoDTO
            {
                ResultadoConsulta = response.UltimaConsultaRiesgo.ResultadoConsulta,
                Score = response.UltimaConsultaRiesgo.Score,
                Comentarios = response.UltimaConsultaRiesgo.Comentarios,
                FechaConsulta = DateTime.Parse(response.UltimaConsultaRiesgo.FechaConsulta),
            },
        };
    }

    /// <summary>
    /// Maps a login-page lookup to a LoginPaginaDTO. It copies the same seven fields as the phone
    /// and email update mappers, and PersonaId must be a valid Guid string or Guid.Parse throws.
    /// </summary>
    public static LoginPaginaDTO Map<T>(LoginPaginaResponse response)
        => new LoginPaginaDTO
        {
            PersonaId = Guid.Parse(response.PersonaId),
            Clasificacion = response.Clasificacion,
            EsCliente = response.EsCliente,
            Identificacion = response.Identificacion,
            NombreCompleto = response.NombreCompleto,
            NumeroCelular = response.NumeroCelular,
            CorreoElectronico = response.CorreoElectronico,
        };

    /// <summary>
    /// ActualizarCelularDTO here resolves through the file's using alias to the type in
    /// ClienteGrpc.Persona.DTO. Apart from that, it copies the same fields as the login mapping.
    /// </summary>
    public static ActualizarCelularDTO Map<T>(ActualizarCelularPersonaResponse response)
        => new ActualizarCelularDTO
        {
            PersonaId = Guid.Parse(response.PersonaId),
            Clasificacion = response.Clasificacion,
            EsCliente = response.EsCliente,
            Identificacion = response.Identificacion,
            NombreCompleto = response.NombreCompleto,
            NumeroCelular = response.NumeroCelular,
            CorreoElectronico = response.CorreoElectronico,
        };

    /// <summary>
    /// The fully qualified return type selects the ObtenerValidacionesDTO from the Domain
    /// namespace.
    /// </summary>
    public static List<Valvidor.Personas.Domain.PersonaContext.Dto.ObtenerValidacionesDTO> Map<T>(ObtenerValidacionesResponse response)
    {
        // Builds one DTO per entry in Validaciones, keeping their order. An empty Validaciones
        // gives an empty list, not null. AumentoCupo is the only field converted, by an explicit
        // decimal cast.
        return response.Validaciones.Select(v => new Valvidor.Personas.Domain.PersonaContext.Dto.ObtenerValidacionesDTO
        {
            Aprobada = v.Aprobada,
            AumentoCupo = (decimal)v.AumentoCupo,
            EstaEnLaLista = v.EstaEnLaLista,
            Nombre = v.Nombre,
            Procesada = v.Procesada,
            UrlEvidencia = v.UrlEvidencia,
            UsuarioValvidor = v.UsuarioValvidor,
            Validacion = v.Validacion
        }).ToList();
    }

    /// <summary>
    /// Maps search results, one BuscarPersonaDTO per person in the response.
    /// </summary>
    public static List<BuscarPersonaDTO> Map<T>(BuscarPersonaResponse response)
    {
        // Guid.Parse runs on each entry. Because ToList evaluates eagerly, one bad PersonaId makes
        // the whole call throw, and no partial list is returned.
        return response.Personas.Select(p => new BuscarPersonaDTO
        {
            PersonaId = Guid.Parse(p.PersonaId),
            Apellidos = p.Apellidos,
            Clasificacion = p.Clasificacion,
            Cupo = (decimal)p.Cupo,
            CupoDisponible = (decimal)p.CupoDisponible,
            EstadoPersona = p.EstadoPersona,
            Nombres = p.Nombres,
            NumeroCelular = p.NumeroCelular,
            Identificacion = p.Identificacion
        }).ToList();
    }

    /// <summary>
    /// Copies the APC report name and identification fields one to one, with no parsing, so this
    /// overload does not throw on malformed text.
    /// </summary>
    public static ObtenerPersonaParaReporteApcDTO Map<T>(ObtenerPersonaParaReporteApcResponse response)
        => new ObtenerPersonaParaReporteApcDTO
        {
            ApellidoCasada = response.ApellidoCasada,
            SegundoApellido = response.SegundoApellido,
            PrimerApellido = response.PrimerApellido,
            Identificacion = response.Identificacion,
            PrimerNombre = response.PrimerNombre,
            SegundoNombre = response.SegundoNombre,
            TipoIdentificacion = response.TipoIdentificacion,
        };

    /// <summary>
    /// Two fields change name on the way across: TieneProductoCredito becomes
    /// TieneProductoCreditoActivo, and TasaCreditoAnualClasificacion becomes TasaInteresAnual after
    /// a decimal cast. Cupo and CupoDisponible are cast the same way, and PersonaId is parsed as a
    /// Guid.
    /// </summary>
    public static ValidarPersonaParaCreditoDTO Map<T>(ValidarPersonaParaCreditoResponse response)
    => new ValidarPersonaParaCreditoDTO
    {
        PersonaId = Guid.Parse(response.PersonaId),
        AcuerdoCreditoId = response.AcuerdoCreditoId,
        Clasificacion = response.Clasificacion,
        Cupo = (decimal)response.Cupo,
        CupoDisponible = (decimal)response.CupoDisponible,
        Identificacion = response.Identificacion,
        NombreCompleto = response.NombreCompleto,
        NumeroCelular = response.NumeroCelular,
        TieneProductoCreditoActivo = response.TieneProductoCredito,
        TipoIdentificacion = response.TipoIdentificacion,
        TasaInteresAnual = (decimal)response.TasaCreditoAnualClasificacion,
        Apellidos = response.Apellidos,
        Nombres = response.Nombres,
    };

    /// <summary>
    /// Same field set and the same Guid.Parse step as the login and phone-update mappings,
    /// producing an ActualizarCorreoDTO.
    /// </summary>
    public static ActualizarCorreoDTO Map<T>(ActualizarCorreoElectronicoResponse response)
    => new ActualizarCorreoDTO
    {
        PersonaId = Guid.Parse(response.PersonaId),
        Clasificacion = response.Clasificacion,
        EsCliente = response.EsCliente,
        Identificacion = response.Identificacion,
        NombreCompleto = response.NombreCompleto,
        NumeroCelular = response.NumeroCelular,
        CorreoElectronico = response.CorreoElectronico,
    };

}
