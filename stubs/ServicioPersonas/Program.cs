// Stand-in del servicio de Personas: sirve ServicioPersonas, ServicioProspecto, ServicioBilleteras y
// ServicioTarjeta en memoria, HTTP/2 sin TLS, en la dirección que da --urls. Las personas se leen al
// arrancar del archivo que da ArchivoPersonas (por defecto personas.json, junto al ejecutable).
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Valvidor.Personas.Simulado;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.ConfigureKestrel(kestrel => kestrel.ConfigureEndpointDefaults(e => e.Protocols = HttpProtocols.Http2));
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning); // que el log muestre lo del stand-in, como los OTP
builder.Services.AddGrpc();
builder.Services.AddSingleton(sp => new Almacen(
    builder.Configuration["ArchivoPersonas"] ?? Path.Combine(AppContext.BaseDirectory, "personas.json"),
    sp.GetRequiredService<ILogger<Almacen>>()));

var app = builder.Build();
app.Services.GetRequiredService<Almacen>(); // el archivo de datos se lee al arrancar, no en la primera llamada
app.MapGrpcService<PersonasServicio>();
app.MapGrpcService<ProspectoServicio>();
app.MapGrpcService<BilleterasServicio>();
app.MapGrpcService<TarjetaServicio>();
app.Run();
