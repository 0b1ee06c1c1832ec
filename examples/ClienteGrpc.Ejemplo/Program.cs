// Ejemplo de uso de la librería contra el servicio de Personas (o su stand-in):
//   dotnet run --project examples/ClienteGrpc.Ejemplo -- http://127.0.0.1:5080
using Microsoft.Extensions.DependencyInjection;
using Valvidor.Personas.ClienteGrpc;
using Valvidor.Personas.ClienteGrpc.Billetera.Comandos;
using Valvidor.Personas.ClienteGrpc.Billetera.Wrapper;
using Valvidor.Personas.ClienteGrpc.Persona.Wrapper;
using Valvidor.Personas.ClienteGrpc.Prospecto.Comandos;
using Valvidor.Personas.ClienteGrpc.Prospecto.Wrapper;
using Valvidor.Personas.ClienteGrpc.Tarjeta.Wrapper;

var url = args.FirstOrDefault() ?? "http://127.0.0.1:5080";
using var proveedor = new ServiceCollection().AddPersonaServiceClient(url).BuildServiceProvider();
using var scope = proveedor.CreateScope();
var prospectos = scope.ServiceProvider.GetRequiredService<IProspectoClienteWrapper>();
var personas = scope.ServiceProvider.GetRequiredService<IPersonasClienteWrapper>();
var billeteras = scope.ServiceProvider.GetRequiredService<IBilleteraClienteWrapper>();
var tarjetas = scope.ServiceProvider.GetRequiredService<ITarjetaClienteWrapper>();

// 1. Un prospecto nuevo, buscado luego por su número.
var numero = "+5076" + Random.Shared.Next(1_000_000, 9_999_999);
var creado = await prospectos.CrearProspectoCentralesAutorizados(new CrearProspectoCentralesAutorizadosCommand
{
    NumeroCelular = numero, Identificacion = "8-888-1234", TipoIdentificacion = "Cedula"
});
Console.WriteLine($"Prospecto creado con {numero}: {creado.EstadoProspecto}");
var prospecto = await prospectos.BuscarProspectoPorNumeroCelular(new BuscarProspectoPorNumeroCelularCommand { NumeroCelular = numero });
Console.WriteLine($"Prospecto {prospecto.Id} encontrado por número: {prospecto.EstadoProspecto}, identificación ingresada {prospecto.IdentificacionIngresada}");

// 2. Una persona de los datos de muestra, leída por su número.
var ana = await personas.ObtenerPersonaPorNumeroCelular("+50761234567");
Console.WriteLine($"Persona {ana.PersonaId}: {ana.NombreCompleto}, clasificación {ana.Clasificacion}, cupo disponible {ana.CupoDisponible}");

// 3. Billetera y tarjeta nuevas para Luis, y fondos en la billetera por esa tarjeta (su id es el de Luis).
var luis = await personas.ObtenerPersonaPorNumeroCelular("+50769876543");
Console.WriteLine($"Billetera nueva para {luis.NombreCompleto}: {await billeteras.NuevaBilletera(luis.PersonaId, "ejemplo")}");
Console.WriteLine($"Tarjeta nueva: {await tarjetas.NuevaTarjeta(luis.PersonaId, "ejemplo")}");
var fondos = await billeteras.AgregarFondosBilletera(new TransaccionesBilleteraCommand
{
    Tipo = "Recarga", TargetaId = luis.PersonaId.ToString(), CodigoProceso = "200000", ImporteTransaccion = 75.50m,
    FechaHoraTransaccion = DateTime.UtcNow, NumeroIdentificativoTransaccion = Guid.NewGuid().ToString(),
    CodigoActividadEstablecimiento = "6012", CodigoPaisAdquirente = "591", NumeroAutorizacion = "000123", TerminalId = "T-01",
    Comercio = "Recargas Centro", IdentificadorComercio = "RC-01", Descripcion = "Recarga de ejemplo"
}, "ValvidorWeb");
var billetera = await billeteras.ObtenerBilletera(new ObtenerBilleteraCommand { PersonaId = luis.PersonaId });
Console.WriteLine($"Fondos agregados: {fondos}; saldo {billetera.Saldo}, tarjeta ****{billetera.TarjetaActual?.UltimosCuatroDigitos} {billetera.TarjetaActual?.EstadoTarjeta}");

// 4. El PIN de la tarjeta nueva: se cambia y se verifica.
Console.WriteLine($"PIN cambiado: {await tarjetas.CambiarPinTarjeta(luis.PersonaId, "2580")}");
Console.WriteLine($"PIN 2580 verificado: {await tarjetas.VerificarPinTarjeta(luis.PersonaId, "2580")}; PIN 0000: {await tarjetas.VerificarPinTarjeta(luis.PersonaId, "0000")}");
