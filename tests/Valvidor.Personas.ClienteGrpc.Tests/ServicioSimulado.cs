using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Microsoft.Extensions.DependencyInjection;
using Valvidor.Personas.ClienteGrpc.Billetera.Wrapper;
using Valvidor.Personas.ClienteGrpc.Persona.Wrapper;
using Valvidor.Personas.ClienteGrpc.Prospecto.Wrapper;
using Valvidor.Personas.ClienteGrpc.Tarjeta.Wrapper;

namespace Valvidor.Personas.ClienteGrpc.Tests;

/// <summary>
/// Arranca el stand-in (stubs/ServicioPersonas, con sus datos de muestra) en un puerto libre de
/// 127.0.0.1 para una clase de pruebas, y le da los cuatro wrappers de AddPersonaServiceClient.
/// </summary>
public sealed class ServicioSimulado : IDisposable
{
    public static readonly Guid Ana = Guid.Parse("6f1c2b1e-8d4a-4c7e-9a51-2f0e5b7d3c11");
    public static readonly Guid Luis = Guid.Parse("a3d5e7f9-1b2c-4d6e-8f90-1a2b3c4d5e6f");

    private readonly Process _proceso;
    private readonly List<string> _log = [];
    private readonly ServiceProvider _proveedor;
    private readonly IServiceScope _scope;

    public string Url { get; }

    public ServicioSimulado()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Url = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}";
        listener.Stop();

        // bin/<Configuración>/net10.0 de las pruebas -> la misma salida del stand-in.
        var salida = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
        var raiz = salida.Parent!.Parent!.Parent!.Parent!.Parent!.FullName;
        var dll = Path.Combine(raiz, "stubs", "ServicioPersonas", "bin", salida.Parent.Name, salida.Name, "ServicioPersonas.dll");
        _proceso = Process.Start(new ProcessStartInfo("dotnet", [dll, "--urls", Url]) { RedirectStandardOutput = true })!;
        var escuchando = new TaskCompletionSource();
        _proceso.OutputDataReceived += (_, e) =>
        {
            if (e.Data == null) return;
            lock (_log) _log.Add(e.Data);
            if (e.Data.Contains("Now listening on")) escuchando.TrySetResult();
        };
        _proceso.BeginOutputReadLine();
        if (!escuchando.Task.Wait(TimeSpan.FromSeconds(60)))
            throw new InvalidOperationException($"El stand-in no arrancó en {Url}");

        _proveedor = new ServiceCollection().AddPersonaServiceClient(Url).BuildServiceProvider();
        _scope = _proveedor.CreateScope();
    }

    public IPersonasClienteWrapper Personas => _scope.ServiceProvider.GetRequiredService<IPersonasClienteWrapper>();
    public IProspectoClienteWrapper Prospectos => _scope.ServiceProvider.GetRequiredService<IProspectoClienteWrapper>();
    public IBilleteraClienteWrapper Billeteras => _scope.ServiceProvider.GetRequiredService<IBilleteraClienteWrapper>();
    public ITarjetaClienteWrapper Tarjetas => _scope.ServiceProvider.GetRequiredService<ITarjetaClienteWrapper>();

    /// <summary>
    /// El código del envío número <paramref name="envio"/> que el stand-in escribió en su log para el
    /// token (su log hace de SMS y de correo); espera a que esa línea llegue.
    /// </summary>
    public string CodigoOtp(string tokenId, int envio = 1)
    {
        for (var intento = 0; intento < 50; intento++, Thread.Sleep(100))
            lock (_log)
                if (_log.Select(l => Regex.Match(l, $@"OTP {Regex.Escape(tokenId)} para .*: (\d{{6}})")).Where(m => m.Success).ElementAtOrDefault(envio - 1) is { } m)
                    return m.Groups[1].Value;
        throw new InvalidOperationException($"No hay código OTP para {tokenId}");
    }

    public void Dispose()
    {
        _scope.Dispose();
        _proveedor.Dispose();
        _proceso.Kill(entireProcessTree: true);
        _proceso.Dispose();
    }
}
