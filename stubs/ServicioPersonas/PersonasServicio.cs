// Stand-in del servicio de Personas: ServicioPersonas sobre el almacén en memoria. Cada respuesta se
// calcula de lo que guardaron las llamadas anteriores y de la solicitud.
using System.Globalization;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Valvidor.Personas.ClienteGrpc.Prospecto.Enum;

namespace Valvidor.Personas.Simulado;

public class PersonasServicio(Almacen almacen) : ServicioPersonas.ServicioPersonasBase
{
    public override Task<ObtenerPersonaResponse> ObtenerPersonaPorId(ObtenerPersonaPorIdRequest request, ServerCallContext context)
        => almacen.Con(() => almacen.Vista(almacen.Persona(request.PersonaId)));

    public override Task<ObtenerPersonaResponse> ObtenerPersonaPorNumeroCelular(ObtenerPersonaPorNumeroCelularRequest request, ServerCallContext context)
        => almacen.Con(() => almacen.Vista(PorNumeroCelular(request.NumeroCelular)));

    public override Task<ObtenerPersonaResponse> ObtenerPersonaPorIdentificacion(ObtenerPersonaPorIdentificacionRequest request, ServerCallContext context)
        => almacen.Con(() => almacen.Vista(PorIdentificacion(request.Identificacion)));

    private PersonaGuardada PorIdentificacion(string identificacion)
        => almacen.PersonaPor(p => p.Identificacion == identificacion, $"la identificación {identificacion}");

    private PersonaGuardada PorNumeroCelular(string numeroCelular)
        => almacen.PersonaPor(p => p.NumeroCelular == numeroCelular, $"el número {numeroCelular}");

    public override Task<BuscarPersonaResponse> BuscarPersonaPorQuery(BuscarPersonaPorQueryRequest request, ServerCallContext context)
        => almacen.Con(() => Pagina(almacen.Personas.Values.Select(p => Resumen(p.Datos)).Where(p =>
            new[] { p.Nombres, p.Apellidos, p.NumeroCelular, p.Identificacion }.Any(v => v.Contains(request.Query, StringComparison.OrdinalIgnoreCase))),
            request.Offset, request.Limit));

    /// <summary>
    /// Cada filtro compara un campo de BuscarPersonaDetalleResponse (por su nombre en el .proto o en
    /// JSON) y se une al resultado de los anteriores con su OperadorLogico ("OR" u "O"; si no, AND).
    /// </summary>
    public override Task<BuscarPersonaResponse> BuscarPersonaPorFiltro(BuscarPersonaPorFiltroRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            var personas = almacen.Personas.Values.Select(p => Resumen(p.Datos)).Where(p => request.Filtros.Select((f, i) => (f, i)).Aggregate(true,
                (resultado, filtro) => filtro.i > 0 && filtro.f.OperadorLogico.ToUpperInvariant() is "OR" or "O"
                    ? resultado || Cumple(p, filtro.f)
                    : resultado && Cumple(p, filtro.f)));
            if (request.SortBy != "")
            {
                var campo = Campo(request.SortBy);
                personas = request.SortOrder.Equals("asc", StringComparison.OrdinalIgnoreCase)
                    ? personas.OrderBy(p => campo.Accessor.GetValue(p))
                    : personas.OrderByDescending(p => campo.Accessor.GetValue(p));
            }
            return Pagina(personas, request.Offset, request.Limit);
        });

    private static FieldDescriptor Campo(string nombre)
        => BuscarPersonaDetalleResponse.Descriptor.Fields.InDeclarationOrder().FirstOrDefault(f =>
               nombre.Equals(f.Name, StringComparison.OrdinalIgnoreCase) || nombre.Equals(f.JsonName, StringComparison.OrdinalIgnoreCase))
           ?? throw new RpcException(new Status(StatusCode.InvalidArgument, $"Campo desconocido: {nombre}"));

    private static bool Cumple(BuscarPersonaDetalleResponse persona, FiltroRequest filtro)
    {
        var valor = Campo(filtro.Campo).Accessor.GetValue(persona);
        var comparacion = valor is double numero && double.TryParse(filtro.Valor, NumberStyles.Float, CultureInfo.InvariantCulture, out var buscado)
            ? numero.CompareTo(buscado)
            : string.Compare(valor.ToString(), filtro.Valor, StringComparison.OrdinalIgnoreCase);
        return filtro.Operador.ToLowerInvariant() switch
        {
            "=" or "==" => comparacion == 0,
            "!=" or "<>" => comparacion != 0,
            ">" => comparacion > 0,
            ">=" => comparacion >= 0,
            "<" => comparacion < 0,
            "<=" => comparacion <= 0,
            "contiene" or "like" => valor.ToString()!.Contains(filtro.Valor, StringComparison.OrdinalIgnoreCase),
            _ => throw new RpcException(new Status(StatusCode.InvalidArgument, $"Operador desconocido: {filtro.Operador}")),
        };
    }

    private static BuscarPersonaDetalleResponse Resumen(ObtenerPersonaResponse p) => new()
    {
        PersonaId = p.Id, EstadoPersona = p.EstadoPersona, Nombres = p.Nombres, Apellidos = p.Apellidos,
        Clasificacion = p.Clasificacion, Cupo = p.Cupo, CupoDisponible = p.CupoDisponible,
        NumeroCelular = p.NumeroCelular, Identificacion = p.Identificacion,
    };

    private static BuscarPersonaResponse Pagina(IEnumerable<BuscarPersonaDetalleResponse> personas, int offset, int limit)
        => new() { Personas = { personas.Skip(offset).Take(limit) } };

    public override Task<EnviarOTPLoginResponse> EnviarOTPLogin(EnviarOTPLoginRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            var persona = PorNumeroCelular(request.NumeroCelular);
            almacen.Log("Envío de OTP por {Metodo}", request.MetodoEnvio);
            return new EnviarOTPLoginResponse { PersonaId = persona.Datos.Id, PinId = almacen.EmitirOtp(request.NumeroCelular) };
        });

    public override Task<LoginPaginaResponse> LoginConOTP(LoginConOTPRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            almacen.ExigirOtp(request.TokenId, request.Pin, request.NumeroCelular);
            return Sesion<LoginPaginaResponse>(PorNumeroCelular(request.NumeroCelular));
        });

    /// <summary>
    /// LoginPaginaResponse, ActualizarCelularPersonaResponse y ActualizarCorreoElectronicoResponse
    /// tienen los mismos campos con los mismos números.
    /// </summary>
    private T Sesion<T>(PersonaGuardada persona) where T : IMessage<T>, new()
    {
        var p = persona.Datos;
        var sesion = new LoginPaginaResponse
        {
            PersonaId = p.Id, NombreCompleto = p.NombreCompleto, Identificacion = p.Identificacion,
            NumeroCelular = p.NumeroCelular, Clasificacion = p.Clasificacion, CorreoElectronico = p.CorreoElectronico,
            EsCliente = persona.ProductoCredito != null || almacen.Billetera(p.Id) != null,
        };
        var resultado = new T();
        resultado.MergeFrom(sesion.ToByteString());
        return resultado;
    }

    public override Task<ObtenerUrlValidacionResponse> ObtenerUrlValidacion(ObtenerUrlValidacionRequest request, ServerCallContext context)
        => almacen.Con(() => new ObtenerUrlValidacionResponse { Url = $"http://{context.Host}/validacion-identidad/{PorIdentificacion(request.Identificacion).Datos.Id}" });

    public override Task<LoginPaginaResponse> LoginConVerificacionIdentidad(LoginConVerificacionIdentidadRequest request, ServerCallContext context)
        => almacen.Con(() => Sesion<LoginPaginaResponse>(almacen.PersonaPor(p => p.AnalisisDocumentosId == request.AnalisisId, $"el análisis {request.AnalisisId}")));

    public override Task<LoginPaginaResponse> LoginConValidacionFacial(LoginConValidacionFacialRequest request, ServerCallContext context)
        => almacen.Con(() => Sesion<LoginPaginaResponse>(PorIdentificacion(request.Identificacion)));

    public override Task<ObtenerPreguntaDeSeguridadResponse> ObtenerPreguntaDeSeguridad(ObtenerPreguntaDeSeguridadRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            var persona = almacen.Persona(request.PersonaId);
            if (persona.PreguntaSeguridadId == "")
                throw Almacen.NoEncontrado($"una pregunta de seguridad de la persona {request.PersonaId}");
            return new ObtenerPreguntaDeSeguridadResponse { PreguntaDeSeguridadId = persona.PreguntaSeguridadId, PreguntaDeSeguridad = persona.PreguntaSeguridad };
        });

    public override Task<ValidarPreguntaDeSeguridadResponse> ValidarPreguntaDeSeguridad(ValidarPreguntaDeSeguridadRequest request, ServerCallContext context)
        => almacen.Con(() => new ValidarPreguntaDeSeguridadResponse
        {
            Resultado = almacen.Personas.GetValueOrDefault(request.PersonaId) is { } p && p.PreguntaSeguridadId == request.PreguntaSeguridadId
                && p.RespuestaSeguridad.Trim().Equals(request.Respuesta.Trim(), StringComparison.OrdinalIgnoreCase)
        });

    /// <summary>Aplica el cambio a la persona, si existe, y marca la fecha de actualización.</summary>
    private bool Cambiar(string personaId, Func<PersonaGuardada, bool> cambio)
    {
        if (almacen.Personas.GetValueOrDefault(personaId) is not { } persona || !cambio(persona))
            return false;
        persona.Datos.FechaActualizacion = Almacen.Ahora();
        return true;
    }

    private bool Cambiar(string personaId, Action<PersonaGuardada> cambio) => Cambiar(personaId, p => { cambio(p); return true; });

    public override Task<ActualizarPreguntaSeguridadPersonaResponse> ActualizarPreguntaSeguridadPersona(ActualizarPreguntaSeguridadPersonaRequest request, ServerCallContext context)
        => almacen.Con(() => new ActualizarPreguntaSeguridadPersonaResponse
        {
            Resultado = Cambiar(request.PersonaId, p =>
                (p.PreguntaSeguridadId, p.PreguntaSeguridad, p.RespuestaSeguridad) = (request.PreguntaSeguridadId, request.PreguntaSeguridad, request.Respuesta))
        });

    public override Task<ActualizarDireccionPersonaResponse> ActualizarDireccionPersona(ActualizarDireccionPersonaRequest request, ServerCallContext context)
        => almacen.Con(() => new ActualizarDireccionPersonaResponse
        {
            Resultado = Cambiar(request.PersonaId, p =>
            {
                p.Datos.Direccion = new DireccionResponse
                {
                    Linea1 = request.Linea1, Linea2 = request.Linea2, Provincia = request.Provincia, Ciudad = request.Ciudad, Pais = request.Pais,
                    CodigoZip = request.CodigoZip, Latitud = request.Latitud, Longitud = request.Longitud, Descripcion = request.Detalle, EsCorrecta = true,
                };
            })
        });

    /// <summary>Un campo de texto vacío es un dato que no se envió: el valor guardado se conserva.</summary>
    public override Task<ActualizarKycPersonaResponse> ActualizarKycPersona(ActualizarKycPersonaRequest request, ServerCallContext context)
        => almacen.Con(() => new ActualizarKycPersonaResponse
        {
            Resultado = Cambiar(request.PersonaId, p =>
            {
                var direccion = p.Datos.Direccion;
                var cumplimiento = p.Datos.Cumplimiento ??= new CumplimientoResponse();
                direccion.Linea1 = Nuevo(request.Linea1, direccion.Linea1);
                direccion.Linea2 = Nuevo(request.Linea2, direccion.Linea2);
                direccion.Provincia = Nuevo(request.Provincia, direccion.Provincia);
                direccion.Ciudad = Nuevo(request.Ciudad, direccion.Ciudad);
                direccion.Descripcion = Nuevo(request.DetalleLugar, direccion.Descripcion);
                cumplimiento.EstadoCivil = Nuevo(request.EstadoCivil, cumplimiento.EstadoCivil);
                cumplimiento.SituacionLaboral = Nuevo(request.SituacionLaboral, cumplimiento.SituacionLaboral);
                cumplimiento.IngresosMensuales = Nuevo(request.IngresosMensuales, cumplimiento.IngresosMensuales);
                cumplimiento.ProfesionOcupacion = Nuevo(request.ProfesionOcupacion, cumplimiento.ProfesionOcupacion);
                p.Datos.PoliticamenteExpuesto = request.PoliticamenteExpuesto;
            })
        });

    private static string Nuevo(string enviado, string guardado) => enviado == "" ? guardado : enviado;

    public override Task<ActualizarCorreoElectronicoResponse> ActualizarCorreoElectronico(ActualizarCorreoElectronicoRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            var persona = almacen.Persona(request.PersonaId);
            almacen.ExigirOtp(request.TokenId, request.Pin, persona.Datos.NumeroCelular);
            Cambiar(request.PersonaId, p => { p.Datos.CorreoElectronico = request.CorreoNuevo; });
            return Sesion<ActualizarCorreoElectronicoResponse>(persona);
        });

    public override Task<ActualizarCelularPersonaResponse> ActualizarCelularPersona(ActualizarCelularPersonaRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            var persona = almacen.Persona(request.PersonaId);
            CambiarNumero(persona, request.NumeroCelularNuevo);
            persona.Datos.AnalisisDocumentosId = Nuevo(request.AnalisisId, persona.Datos.AnalisisDocumentosId);
            return Sesion<ActualizarCelularPersonaResponse>(persona);
        });

    private void CambiarNumero(PersonaGuardada persona, string numero)
        => Cambiar(persona.Datos.Id, p =>
        {
            p.Datos.NumerosCelularAnteriores.Add(p.Datos.NumeroCelular);
            p.Datos.NumeroCelular = numero;
        });

    /// <summary>
    /// El prospecto duplicado es una persona que ya existe (misma identificación): la persona toma el
    /// número del prospecto, y el prospecto queda sustituido por ella.
    /// </summary>
    public override Task<ActualizarCelularProspectoDuplicadoResponse> ActualizarCelularProspectoDuplicado(ActualizarCelularProspectoDuplicadoRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            var prospecto = almacen.Prospecto(request.ProspectoIdDuplicado).Datos;
            var persona = PorIdentificacion(prospecto.Identificacion != "" ? prospecto.Identificacion : prospecto.IdentificacionIngresada);
            CambiarNumero(persona, prospecto.NumeroCelular);
            prospecto.EstadoProspecto = EstadoProspectoEnum.Sustituido.ToString();
            return new ActualizarCelularProspectoDuplicadoResponse { PersonaId = persona.Datos.Id };
        });

    /// <summary>El cupo ya usado se conserva: el disponible es el cupo nuevo menos lo usado.</summary>
    public override Task<ActualizarCategoriaPersonaResponse> ActualizarCategoriaPersona(ActualizarCategoriaPersonaRequest request, ServerCallContext context)
        => almacen.Con(() => new ActualizarCategoriaPersonaResponse
        {
            Resultado = Cambiar(request.PersonaId, p =>
            {
                var usado = p.Datos.Cupo - p.Datos.CupoDisponible;
                (p.Datos.Clasificacion, p.Datos.Cupo, p.Datos.CupoDisponible) = (request.Categoria, request.Cupo, request.Cupo - usado);
            })
        });

    /// <summary>La línea de crédito está abierta si hay cupo disponible y un producto activo que permite créditos.</summary>
    public override Task<ActualizarEstadoLineaCreditoResponse> ActualizarEstadoLineaCredito(ActualizarEstadoLineaCreditoRequest request, ServerCallContext context)
        => almacen.Con(() => new ActualizarEstadoLineaCreditoResponse
        {
            Resultado = Cambiar(request.PersonaId, p =>
                { p.Datos.PuedeHacerCreditos = p.Datos.CupoDisponible > 0 && p.ProductoCredito is { PermiteCreditos: true, EstadoProductoCredito: "Activo" }; })
        });

    public override Task<ActualizarParametrosProductoCreditoResponse> ActualizarParametrosProductoCredito(ActualizarParametrosProductoCreditoRequest request, ServerCallContext context)
        => almacen.Con(() => new ActualizarParametrosProductoCreditoResponse
        {
            Resultado = CambiarProducto(request.PersonaId, request.UsuarioValvidor, (_, producto) => producto.PermiteCreditos = request.PermiteCreditos)
        });

    private bool CambiarProducto(string personaId, string usuario, Action<PersonaGuardada, ObtenerProductoCreditoResponse> cambio)
        => Cambiar(personaId, p =>
        {
            if (p.ProductoCredito is not { } producto)
                return false;
            cambio(p, producto);
            producto.UsuarioValvidorUltimaActualizacion = usuario;
            return true;
        });

    /// <summary>Crea el producto en estado Creado; si la persona ya tiene uno, responde su acuerdo.</summary>
    public override Task<CrearProductoCreditoResponse> CrearProductoCredito(CrearProductoCreditoRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            var persona = almacen.Persona(request.PersonaId);
            var ahora = DateTime.UtcNow;
            persona.ProductoCredito ??= new ObtenerProductoCreditoResponse
            {
                IdentificadorId = Guid.NewGuid().ToString(), AcuerdoCreditoId = Guid.NewGuid().ToString(),
                Nombre = "Línea de crédito", TipoProducto = "Credito", EstadoProductoCredito = "Creado", PermiteCreditos = true,
                FechaCreacion = Almacen.Ahora(), FechaInicio = Almacen.Ahora(), FechaUltimaTransaccion = Almacen.Ahora(), FechaUltimoPago = Almacen.Ahora(),
                FechaSiguienteVencimiento = ahora.AddMonths(1).ToString("o"), FechaExpiracion = ahora.AddYears(1).ToString("o"),
            };
            return new CrearProductoCreditoResponse { AcuerdoCreditoId = persona.ProductoCredito.AcuerdoCreditoId };
        });

    public override Task<ObtenerProductoCreditoResponse> ObtenerProductoCredito(ObtenerProductoCreditoRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            var persona = almacen.Persona(request.PersonaId);
            var producto = persona.ProductoCredito?.Clone() ?? throw Almacen.NoEncontrado($"un producto de crédito de la persona {request.PersonaId}");
            (producto.Cupo, producto.CupoDisponible) = (persona.Datos.Cupo, persona.Datos.CupoDisponible);
            return producto;
        });

    public override Task<ActivarProductoCreditoResponse> ActivarProductoCredito(ActivarProductoCreditoRequest request, ServerCallContext context)
        => almacen.Con(() => new ActivarProductoCreditoResponse
        {
            Resultado = CambiarProducto(request.PersonaId, request.UsuarioValvidor, (_, producto) => producto.EstadoProductoCredito = "Activo")
        });

    public override Task<DesactivarProductoCreditoResponse> DesactivarProductoCredito(DesactivarProductoCreditoRequest request, ServerCallContext context)
        => almacen.Con(() => new DesactivarProductoCreditoResponse
        {
            Resultado = CambiarProducto(request.PersonaId, request.UsuarioValvidor, (p, producto) =>
                (producto.EstadoProductoCredito, p.MensajeProductoCredito) = ("Inactivo", request.Comentario))
        });

    public override Task<ValidarPersonaParaCreditoResponse> ValidarPersonaParaCredito(ValidarPersonaParaCreditoRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            var persona = PorNumeroCelular(request.NumeroCelular);
            var p = persona.Datos;
            return new ValidarPersonaParaCreditoResponse
            {
                PersonaId = p.Id, NombreCompleto = p.NombreCompleto, Nombres = p.Nombres, Apellidos = p.Apellidos,
                NumeroCelular = p.NumeroCelular, Clasificacion = p.Clasificacion, Identificacion = p.Identificacion,
                TipoIdentificacion = p.TipoIdentificacion, Cupo = p.Cupo, CupoDisponible = p.CupoDisponible,
                AcuerdoCreditoId = persona.ProductoCredito?.AcuerdoCreditoId ?? "",
                TieneProductoCredito = persona.ProductoCredito is { EstadoProductoCredito: "Activo", PermiteCreditos: true },
                TasaCreditoAnualClasificacion = almacen.TasasPorClasificacion.GetValueOrDefault(p.Clasificacion),
            };
        });

    /// <summary>
    /// Registra la validación por su nombre (la reemplaza si ya existe). La evidencia queda en una URL
    /// de este servidor; EstaEnLaLista dice si la persona es políticamente expuesta.
    /// </summary>
    public override Task<AprobarValidacionResponse> AprobarValidacion(AprobarValidacionRequest request, ServerCallContext context)
        => almacen.Con(() => new AprobarValidacionResponse
        {
            Resultado = Cambiar(request.PersonaId, p =>
            {
                p.Validaciones.RemoveAll(v => v.Nombre == request.Nombre);
                p.Validaciones.Add(new ValidacionesResponse
                {
                    Nombre = request.Nombre, Validacion = request.Nombre, Aprobada = request.Aprobada,
                    UrlEvidencia = $"http://{context.Host}/evidencias/{p.Datos.Id}/{request.Nombre}{request.ExtensionArchivoEvidencia}",
                    EstaEnLaLista = p.Datos.PoliticamenteExpuesto, UsuarioValvidor = request.UsuarioValvidorUltimaActualizacion,
                });
                almacen.Log("Evidencia de {Nombre}: {Bytes} bytes", request.Nombre, request.Evidencia.Length);
            })
        });

    public override Task<ObtenerValidacionesResponse> ObtenerValidaciones(ObtenerValidacionesRequest request, ServerCallContext context)
        => almacen.Con(() => new ObtenerValidacionesResponse { Validaciones = { almacen.Persona(request.PersonaId).Validaciones.Select(v => v.Clone()) } });

    public override Task<ProcesarValidacionManualmenteResponse> ProcesarValidacionManualmente(ProcesarValidacionManualmenteRequest request, ServerCallContext context)
        => almacen.Con(() => new ProcesarValidacionManualmenteResponse
        {
            Resultado = Cambiar(request.PersonaId, p =>
            {
                if (p.Validaciones.Find(v => v.Nombre == request.NombreValidacion) is not { } validacion)
                    return false;
                (validacion.Procesada, validacion.UsuarioValvidor) = (true, request.UsuarioValvidor);
                return true;
            })
        });

    /// <summary>El primer nombre y apellido son la primera palabra; el segundo, el resto.</summary>
    public override Task<ObtenerPersonaParaReporteApcResponse> ObtenerPersonaParaReporteApc(ObtenerPersonaParaReporteApcRequest request, ServerCallContext context)
        => almacen.Con(() =>
        {
            var p = almacen.Persona(request.PersonaId).Datos;
            var nombres = p.Nombres.Split(' ', 2);
            var apellidos = p.Apellidos.Split(' ', 2);
            return new ObtenerPersonaParaReporteApcResponse
            {
                TipoIdentificacion = p.TipoIdentificacion, Identificacion = p.Identificacion,
                PrimerNombre = nombres[0], SegundoNombre = nombres.ElementAtOrDefault(1) ?? "",
                PrimerApellido = apellidos[0], SegundoApellido = apellidos.ElementAtOrDefault(1) ?? "",
            };
        });

    public override Task<ActualizarUltimoReporteAPCResponse> ActualizarUltimoReporteAPC(ActualizarUltimoReporteAPCRequest request, ServerCallContext context)
        => almacen.Con(() => new ActualizarUltimoReporteAPCResponse { Resultado = Cambiar(request.PersonaId, p => { p.UltimoReporteApc = request; }) });

    /// <summary>Vuelve a fechar hoy la última consulta de riesgo de todas las personas que tienen una.</summary>
    public override Task<ActualizarPersonasInformacionAPCResponse> ActualizarPersonasInformacionAPC(Empty request, ServerCallContext context)
        => almacen.Con(() =>
        {
            foreach (var consulta in almacen.Personas.Values.Select(p => p.Datos.UltimaConsultaRiesgo).OfType<UltimaConsultaRiesgoResponse>())
                consulta.FechaConsulta = Almacen.Ahora();
            return new ActualizarPersonasInformacionAPCResponse { Resultado = almacen.Personas.Count > 0 };
        });
}
