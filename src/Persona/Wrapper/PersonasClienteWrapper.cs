/*
 * Translates the persona service's commands and arguments into gRPC request messages for
 * ServicioPersonasClient, and turns the replies back into booleans, identifiers or DTOs. Each
 * method builds one request and awaits the single matching unary call. It then reads one field of
 * the reply (usually Resultado), parses a field, or hands the whole reply to
 * PersonasResponseMapper.Map. The injected client is the only state, so calls are independent,
 * except that the OTP and security-question flows need an identifier from an earlier call passed
 * into a later one. No exception is caught here, so a failed call or a failed parse reaches the
 * caller.
 */
using Google.Protobuf.WellKnownTypes;
using Valvidor.Comun.Filtros;
using Valvidor.Personas.ClienteGrpc.Persona.Comandos;
using Valvidor.Personas.ClienteGrpc.Persona.DTO;
using Valvidor.Personas.ClienteGrpc.Persona.Mappings;
using Valvidor.Personas.Domain.PersonaContext.Dto;
using static Valvidor.Personas.ServicioPersonas;
using ActualizarCelularDTO = Valvidor.Personas.ClienteGrpc.Persona.DTO.ActualizarCelularDTO;

namespace Valvidor.Personas.ClienteGrpc.Persona.Wrapper
{
    /// <summary>
    /// Guid arguments go over the wire as ToString() text, the 36-character hyphenated form. Guid
    /// fields in replies come back through Guid.Parse, which throws FormatException on an empty or
    /// malformed string.
    /// </summary>
    public class PersonasClienteWrapper : IPersonasClienteWrapper
    {
        /// <summary>
        /// Shared by every method; assigned once in the constructor and never replaced.
        /// </summary>
        private readonly ServicioPersonasClient _persona;
        public PersonasClienteWrapper(ServicioPersonasClient client)
        {
            _persona = client;
        }
        /// <summary>
        /// Cupo goes from decimal to double, so the server sees the nearest double, which keeps
        /// about 15 to 17 significant digits rather than decimal's 28. For example, 1500.10m
        /// arrives as the double nearest to 1500.1.
        /// </summary>
        public async Task<bool> ActualizarCategoriaPersona(ActualizarCategoriaPersonaCommand command)
        {
            var request = new ActualizarCategoriaPersonaRequest()
            {
                PersonaId = command.PersonaId.ToString(),
                Categoria = command.Categoria,
                UsuarioValvidor = command.UsuarioValvidor,
                Cupo = (double)command.Cupo,
            };
            // The boolean is whatever the server puts in Resultado; a call that fails with a
            // non-OK gRPC status throws RpcException instead of returning false.
            return (await _persona.ActualizarCategoriaPersonaAsync(request)).Resultado;
        }
        public async Task<bool> ActualizarDireccionPersona(ActualizarDireccionCommand command)
        {
            // Unlike in ActualizarKycPersona, these strings are copied with no null fallback, and
            // generated protobuf string setters throw ArgumentNullException on null. The command
            // must therefore carry empty strings, not null, for unused lines.
            var request = new ActualizarDireccionPersonaRequest()
            {
                Ciudad = command.Ciudad,
                CodigoZip = command.CodigoZip,
                Detalle = command.Detalle,
                Latitud = command.Latitud,
                Linea1 = command.Linea1,
                Linea2 = command.Linea2,
                Longitud = command.Longitud,
                Pais = command.Pais,
                PersonaId = command.PersonaId.ToString(),
                Provincia = command.Provincia,
            };
            return (await _persona.ActualizarDireccionPersonaAsync(request)).Resultado;
        }

        /// <summary>
        /// The request carries nothing but the persona id as text.
        /// </summary>
        public async Task<bool> ActualizarEstadoLineaCredito(Guid personaId)
        {
            return (await _persona.ActualizarEstadoLineaCreditoAsync(new ActualizarEstadoLineaCreditoRequest()
            {
                PersonaId = personaId.ToString()
            })).Resultado;
        }

        public async Task<bool> ActualizarParametrosProductoCredito(ActualizarParametrosProductoCreditoCommand command)
        {
            var request = new ActualizarParametrosProductoCreditoRequest()
            {
                PermiteCreditos = command.PermiteCreditos,
                PersonaId = command.PersonaId.ToString(),
                UsuarioValvidor = command.UsuarioValvidor,
            };
            return (await _persona.ActualizarParametrosProductoCreditoAsync(request)).Resultado;
        }

        /// <summary>
        /// The "o" round-trip format keeps the fractional seconds to seven digits, plus whatever
        /// offset or Z marker the value's kind provides, so the exact instant can be read back.
        /// </summary>
        public async Task<bool> ActualizarUltimoReporteAPCAPC(ActualizarUltimoReporteAPCCommand command)
        {
            return (await _persona.ActualizarUltimoReporteAPCAsync(new ActualizarUltimoReporteAPCRequest()
            {
                PersonaId = command.PersonaId.ToString(),
                TipoReporteApc = command.TipoReporteAPC,
                FechaUltimaGeneracionReporteApc = command.FechaUltimaGeneracionReporteAPC.ToString("o"),
                ReporteApcId = command.ReporteAPCId.ToString()
            })).Resultado;
        }

        public async Task<bool> ActualizarPersonasInformacionAPC()
        {
            // The call takes no arguments, so the protobuf well-known Empty message is sent in
            // their place.
            return (await _persona.ActualizarPersonasInformacionAPCAsync(new Google.Protobuf.WellKnownTypes.Empty())).Resultado;
        }

        /// <summary>
        /// analisisId passes through as text, and the whole reply goes to the mapper, so which
        /// reply fields reach ActualizarCelularDTO is decided there.
        /// </summary>
        public async Task<ActualizarCelularDTO> ActualizarCelularPersona(Guid personaId, string numeroCelularNuevo, string analisisId)
        {
            return PersonasResponseMapper.Map<ActualizarCelularDTO>(await _persona.ActualizarCelularPersonaAsync(new ActualizarCelularPersonaRequest()
            {
                NumeroCelularNuevo = numeroCelularNuevo,
                PersonaId = personaId.ToString(),
                AnalisisId = analisisId
            }));
        }

        /// <summary>
        /// Returns the PersonaId from the reply as a Guid; an empty or malformed id throws
        /// FormatException at Guid.Parse.
        /// </summary>
        public async Task<Guid> ActualizarCelularPersonaProspectoDuplicado(Guid prospectoIdDuplicado)
        {
            return Guid.Parse((await _persona.ActualizarCelularProspectoDuplicadoAsync(new ActualizarCelularProspectoDuplicadoRequest()
            {
                ProspectoIdDuplicado = prospectoIdDuplicado.ToString()
            })).PersonaId);
        }

        public async Task<bool> AprobarValidacion(AprobarValidacionCommand nuevaValidacionCommand)
        {
            // The whole evidence file is buffered in memory and then copied again into the
            // ByteString by CopyFrom, so peak memory is about twice the file size. The
            // MemoryStream is disposed only after the awaited call completes.
            using (var evidencia = new MemoryStream())
            {
                // Reads from the stream's current position to its end, so a stream already read to
                // the end yields an empty ByteString. The stream is neither rewound nor disposed
                // here, and the caller keeps it.
                nuevaValidacionCommand.Evidencia.CopyTo(evidencia);
                return (await _persona.AprobarValidacionAsync(new AprobarValidacionRequest()
                {
                    PersonaId = nuevaValidacionCommand.PersonaId.ToString(),
                    Evidencia = Google.Protobuf.ByteString.CopyFrom(evidencia.ToArray()),
                    Aprobada = nuevaValidacionCommand.Aprobada,
                    ExtensionArchivoEvidencia = nuevaValidacionCommand.ExtensionArchivoEvidencia,
                    Nombre = nuevaValidacionCommand.Nombre,
                    UsuarioValvidorUltimaActualizacion = nuevaValidacionCommand.UsuarioValvidorUltimaActualizacion
                })).Resultado;
            }
        }

        public async Task<ObtenerPersonaParaReporteApcDTO> ObtenerPersonaParaReporteAPC(Guid personaId)
        {
            return PersonasResponseMapper.Map<ObtenerPersonaParaReporteApcDTO>(await _persona.ObtenerPersonaParaReporteApcAsync(new ObtenerPersonaParaReporteApcRequest() { PersonaId = personaId.ToString() }));
        }

        /// <summary>
        /// The defaults ask for offset 0, limit 10, an empty sortBy and "desc". All four are passed
        /// unchanged, so their meaning is left to the server.
        /// </summary>
        public async Task<List<BuscarPersonaDTO>> BuscarPersonaPorFiltro(List<Filtro> filtros, string sortBy = "", string sortOrder = "desc", int offset = 0, int limit = 10)
        {
            // Select is lazy, so this conversion runs only when AddRange enumerates it. A null
            // filtros list throws ArgumentNullException, an empty one sends no filters, and each
            // Valor is sent as its ToString text.
            var filtrosRequest = filtros.Select(f => new FiltroRequest
            {
                Campo = f.Campo,
                Operador = f.Operador,
                OperadorLogico = f.OperadorLogico,
                Valor = f.Valor.ToString()
            });

            var buscarPersonaRequest = new BuscarPersonaPorFiltroRequest()
            {
                Limit = limit,
                Offset = offset,
                SortBy = sortBy,
                SortOrder = sortOrder,
            };
            // Filtros is a repeated field with no setter, so it is filled with AddRange after the
            // initializer rather than assigned inside it.
            buscarPersonaRequest.Filtros.AddRange(filtrosRequest);

            return PersonasResponseMapper.Map<BuscarPersonaDTO>(await _persona.BuscarPersonaPorFiltroAsync(buscarPersonaRequest));
        }

        /// <summary>
        /// Uses the same reply mapping as BuscarPersonaPorFiltro, but sends a single free-text
        /// query with no sort options and no defaults for offset or limit.
        /// </summary>
        public async Task<List<BuscarPersonaDTO>> BuscarPersonaPorQuery(string query, int offset, int limit)
        {
            return PersonasResponseMapper.Map<BuscarPersonaDTO>(await _persona.BuscarPersonaPorQueryAsync(new BuscarPersonaPorQueryRequest()
            {
                Limit = limit,
                Offset = offset,
                Query = query,
            }));
        }

        /// <summary>
        /// The agreement id comes back as a plain string that is not parsed as a Guid, so an empty
        /// reply value is returned as empty text.
        /// </summary>
        public async Task<string> CrearProductoCredito(Guid personaId)
        {
            var request = new CrearProductoCreditoRequest()
            {
                PersonaId = personaId.ToString()
            };
            return (await _persona.CrearProductoCreditoAsync(request)).AcuerdoCreditoId;
        }

        /// <summary>
        /// The reply's PinId is exposed as TokenId; LoginConOtp needs that TokenId together with
        /// the received pin. PersonaId goes through Guid.Parse, so a reply without a persona id
        /// throws FormatException instead of returning.
        /// </summary>
        public async Task<EnviarOtpLoginDTO> EnviarOtpLogin(string celular, string medioEnvioEnum)
        {
            var response = await _persona.EnviarOTPLoginAsync(new EnviarOTPLoginRequest()
            {
                NumeroCelular = celular,
                MetodoEnvio = medioEnvioEnum
            });
            return new EnviarOtpLoginDTO()
            {
                PersonaId = Guid.Parse(response.PersonaId),
                TokenId = response.PinId
            };
        }

        /// <summary>
        /// tokenId must be the TokenId from EnviarOtpLogin, and otp travels in the request's Pin
        /// field.
        /// </summary>
        public async Task<LoginPaginaDTO> LoginConOtp(string numeroCelular, string otp, string tokenId)
        {
            var loginConOTPRequest = new LoginConOTPRequest()
            {
                NumeroCelular = numeroCelular,
                Pin = otp,
                TokenId = tokenId
            };
            return PersonasResponseMapper.Map<LoginPaginaDTO>(await _persona.LoginConOTPAsync(loginConOTPRequest));
        }

        /// <summary>
        /// The three ObtenerPersona lookups differ only in the key they send, and each maps its
        /// reply to PersonaDTO through the same mapper.
        /// </summary>
        public async Task<PersonaDTO> ObtenerPersonaPorId(Guid personaId)
        {
            var obtenerPersonaPorIdRequest = new ObtenerPersonaPorIdRequest()
            {
                PersonaId = personaId.ToString()
            };
            return PersonasResponseMapper.Map<PersonaDTO>(
                await _persona.ObtenerPersonaPorIdAsync(
                    obtenerPersonaPorIdRequest));
        }

        public async Task<PersonaDTO> ObtenerPersonaPorNumeroCelular(string numeroCelular)
        {
            var obtenerPersonaPorNumeroCelularRequest = new ObtenerPersonaPorNumeroCelularRequest()
            {
                NumeroCelular = numeroCelular
            };
            return PersonasResponseMapper.Map<PersonaDTO>(
                await _persona.ObtenerPersonaPorNumeroCelularAsync(
                    obtenerPersonaPorNumeroCelularRequest));
        }
        public async Task<PersonaDTO> ObtenerPersonaPorIdentificacion(string identificacion)
        {
            var obtenerPersonaPorIdentificacionRequest = new ObtenerPersonaPorIdentificacionRequest()
            {
                Identificacion = identificacion
            };
            return PersonasResponseMapper.Map<PersonaDTO>(
                await _persona.ObtenerPersonaPorIdentificacionAsync(
                    obtenerPersonaPorIdentificacionRequest));
        }

        /// <summary>
        /// The returned PreguntaDeSeguridadId is the id ValidarPreguntaDeSeguridad takes back. It
        /// is parsed with Guid.Parse, which throws FormatException if the reply leaves it empty.
        /// </summary>
        public async Task<ObtenerPreguntaDeSeguridadDTO> ObtenerPreguntaDeSeguridad(Guid personaId)
        {
            var obtenerPreguntaDeSeguridadRequest = new ObtenerPreguntaDeSeguridadRequest()
            {
                PersonaId = personaId.ToString()
            };
            var response = await _persona.ObtenerPreguntaDeSeguridadAsync(obtenerPreguntaDeSeguridadRequest);
            return new ObtenerPreguntaDeSeguridadDTO
            {
                PreguntaDeSeguridad = response.PreguntaDeSeguridad,
                PreguntaDeSeguridadId = Guid.Parse(response.PreguntaDeSeguridadId)
            };
        }

        /// <summary>
        /// The mapper target here is the list type itself, whereas the search methods name only the
        /// element type.
        /// </summary>
        public async Task<List<ObtenerValidacionesDTO>> ObtenerValidaciones(Guid personaId)
        {
            var obtenerValidacionesRequest = new ObtenerValidacionesRequest()
            {
                PersonaId = personaId.ToString()
            };

            return PersonasResponseMapper.Map<List<ObtenerValidacionesDTO>>(await _persona.ObtenerValidacionesAsync(obtenerValidacionesRequest));
        }

        /// <summary>
        /// The validation is identified by its name text, not by an id, and usuarioValvidor is sent
        /// alongside it.
        /// </summary>
        public async Task<bool> ProcesarValidacionManualmente(Guid personaId, string nombreValidacion, string usuarioValvidor)
        {
            var procesarValidacionManualmenteRequest = new ProcesarValidacionManualmenteRequest()
            {
                PersonaId = personaId.ToString(),
                NombreValidacion = nombreValidacion,
                UsuarioValvidor = usuarioValvidor
            };

            return (await _persona.ProcesarValidacionManualmenteAsync(procesarValidacionManualmenteRequest)).Resultado;
        }

        /// <summary>
        /// preguntaSeguridadId should be the id returned by ObtenerPreguntaDeSeguridad. The answer
        /// text is sent as given, and Resultado carries the server's verdict.
        /// </summary>
        public async Task<bool> ValidarPreguntaDeSeguridad(Guid personaId, Guid preguntaSeguridadId, string respuestaPreguntaSeguridad)
        {
            var validarPreguntaDeSeguridadRequest = new ValidarPreguntaDeSeguridadRequest()
            {
                PersonaId = personaId.ToString(),
                PreguntaSeguridadId = preguntaSeguridadId.ToString(),
                Respuesta = respuestaPreguntaSeguridad
            };
            return (await _persona.ValidarPreguntaDeSeguridadAsync(validarPreguntaDeSeguridadRequest)).Resultado;
        }

        /// <summary>
        /// valorSolicitado loses decimal precision on the double cast, as in
        /// ActualizarCategoriaPersona; for example, 0.1m becomes the double nearest 0.1.
        /// </summary>
        public async Task<ValidarPersonaParaCreditoDTO> ValidarPersonaParaCredito(string numeroCelularComprador, decimal valorSolicitado, string nombreComercio)
        {
            var validarPersonaParaCreditoRequest = new ValidarPersonaParaCreditoRequest()
            {
                NumeroCelular = numeroCelularComprador,
                ValorCredito = (double)valorSolicitado,
                NombreComercio = nombreComercio
            };

            return PersonasResponseMapper.Map<ValidarPersonaParaCreditoDTO>(await _persona.ValidarPersonaParaCreditoAsync(validarPersonaParaCreditoRequest));
        }

        /// <summary>
        /// Unlike most readers here, this one builds its DTO by hand. Doubles become decimals, the
        /// two enum fields become their member names through ToString, and the date strings are
        /// parsed.
        /// </summary>
        public async Task<ProductosCreditoDTO> ObtenerProductoCredito(Guid personaId)
        {
            var response = await _persona.ObtenerProductoCreditoAsync(new ObtenerProductoCreditoRequest()
            {
                PersonaId = personaId.ToString()
            });

            // Every date field goes through DateTime.Parse with the current culture. With no payment
            // or transaction yet the server sends those two dates empty, and they stay unset
            // (DateTime.MinValue); any other empty or unparseable string throws FormatException.
            // The double-to-decimal casts for Cupo and CupoDisponible throw OverflowException if
            // the server sends NaN or infinity.
            return new ProductosCreditoDTO()
            {
                Nombre = response.Nombre,
                AcuerdoCreditoId = response.AcuerdoCreditoId,
                Cupo = (decimal)response.Cupo,
                CupoDisponible = (decimal)response.CupoDisponible,
                EstadoProductoCredito = response.EstadoProductoCredito.ToString(),
                FechaCreacion = DateTime.Parse(response.FechaCreacion),
                FechaExpiracion = DateTime.Parse(response.FechaExpiracion),
                FechaInicio = DateTime.Parse(response.FechaInicio),
                FechaSiguienteVencimiento = DateTime.Parse(response.FechaSiguienteVencimiento),
                FechaUltimaTransaccion = response.FechaUltimaTransaccion == "" ? DateTime.MinValue : DateTime.Parse(response.FechaUltimaTransaccion),
                FechaUltimoPago = response.FechaUltimoPago == "" ? DateTime.MinValue : DateTime.Parse(response.FechaUltimoPago),
                IdentificadorId = response.IdentificadorId,
                PermiteCreditos = response.PermiteCreditos,
                TipoProducto = response.TipoProducto.ToString(),
                UsuarioValvidorUltimaActualizacion = response.UsuarioValvidorUltimaActualizacion
            };
        }

        /// <summary>
        /// tokenId and pin are sent alongside the new address, and the mapper decides which reply
        /// fields fill ActualizarCorreoDTO.
        /// </summary>
        public async Task<ActualizarCorreoDTO> ActualizarCorreoElectronico(Guid personaId, string correo, string tokenId, string pin)
        {
            var actualizarCorreoElectronicoRequest = new ActualizarCorreoElectronicoRequest()
            {
                PersonaId = personaId.ToString(),
                CorreoNuevo = correo,
                Pin = pin,
                TokenId = tokenId,
            };
            return PersonasResponseMapper.Map<ActualizarCorreoDTO>(await _persona.ActualizarCorreoElectronicoAsync(actualizarCorreoElectronicoRequest));
        }

        /// <summary>
        /// Logs in from an analysis id alone, and maps the reply to the same LoginPaginaDTO as the
        /// OTP and facial logins.
        /// </summary>
        public async Task<LoginPaginaDTO> LoginConVerificacionIdentidad(string analisisId)
        {
            var loginConVerificacionIdentidadRequest = new LoginConVerificacionIdentidadRequest()
            {
                AnalisisId = analisisId
            };
            return PersonasResponseMapper.Map<LoginPaginaDTO>(await _persona.LoginConVerificacionIdentidadAsync(loginConVerificacionIdentidadRequest));
        }

        public async Task<bool> ActivarProductoCredito(Guid personaId, string usuarioValvidor)
        {
            var activarProductoCreditoRequest = new ActivarProductoCreditoRequest()
            {
                PersonaId = personaId.ToString(),
                UsuarioValvidor = usuarioValvidor,
            };
            return (await _persona.ActivarProductoCreditoAsync(activarProductoCreditoRequest)).Resultado;
        }

        /// <summary>
        /// Has the same shape as ActivarProductoCredito, with an added comentario field.
        /// </summary>
        public async Task<bool> DesactivarProductoCredito(Guid personaId, string usuarioValvidor, string comentario)
        {
            var desactivarProductoCreditoRequest = new DesactivarProductoCreditoRequest()
            {
                PersonaId = personaId.ToString(),
                UsuarioValvidor = usuarioValvidor,
                Comentario = comentario,
            };
            return (await _persona.DesactivarProductoCreditoAsync(desactivarProductoCreditoRequest)).Resultado;
        }

        /// <summary>
        /// The URL is returned as received, with no check that it is present or well formed.
        /// </summary>
        public async Task<string> ObtenerUrlValidacion(string identificacion)
        {
            var response = await _persona.ObtenerUrlValidacionAsync(new ObtenerUrlValidacionRequest() { Identificacion = identificacion });
            return response.Url;
        }

        public async Task<LoginPaginaDTO> LoginConValidacionFacial(string identificacion)
        {
            var response = await _persona.LoginConValidacionFacialAsync(new LoginConValidacionFacialRequest() { Identificacion = identificacion });
            return PersonasResponseMapper.Map<LoginPaginaDTO>(response);
        }

        /// <summary>
        /// Both ids go as ToString text, while the question text and the answer are sent as given.
        /// </summary>
        public async Task<bool> ActualizarPreguntaSeguridad(ActualizarPreguntaSeguridadCommand command)
        {
            var request = new ActualizarPreguntaSeguridadPersonaRequest
            {
                PersonaId = command.PersonaId.ToString(),
                PreguntaSeguridadId = command.PreguntaSeguridadId.ToString(),
                PreguntaSeguridad = command.PreguntaSeguridad,
                Respuesta = command.Respuesta
            };

            return (await _persona.ActualizarPreguntaSeguridadPersonaAsync(request)).Resultado;
        }

        /// <summary>
        /// PoliticamenteExpuesto is the only field copied as-is, without the empty-string fallback
        /// used for the text answers.
        /// </summary>
        public async Task<bool> ActualizarKycPersona(ActualizarKycPersonaCommand command)
        {
            // A KYC answer the caller leaves null goes as an empty string: protobuf strings take no
            // null.
            var request = new ActualizarKycPersonaRequest
            {
                PersonaId = command.PersonaId.ToString(),
                Linea1 = command.Linea1 ?? "",
                Linea2 = command.Linea2 ?? "",
                Provincia = command.Provincia ?? "",
                Ciudad = command.Ciudad ?? "",
                DetalleLugar = command.DetalleLugar ?? "",
                EstadoCivil = command.EstadoCivil ?? "",
                SituacionLaboral = command.SituacionLaboral ?? "",
                IngresosMensuales = command.IngresosMensuales ?? "",
                ProfesionOcupacion = command.ProfesionOcupacion ?? "",
                PoliticamenteExpuesto = command.PoliticamenteExpuesto
            };

            return (await _persona.ActualizarKycPersonaAsync(request)).Resultado;
        }
    }
}
