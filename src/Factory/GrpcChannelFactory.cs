using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using Google.Protobuf.WellKnownTypes;
using Grpc.Net.Client;

namespace Valvidor.Personas.ClienteGrpc.Factory
{
    public class GrpcChannelFactory : IGrpcChannelFactory
    {
        public GrpcChannel CreateChannel(string serviceUrl)
        {
            var httpHandler = new HttpClientHandler();
#if DEBUG
            // So we can use self-signed development certificate.
            // Only debug builds should include this.
            httpHandler.ServerCertificateCustomValidationCallback = HttpClientHandler.DangerousAcceptAnyServerCertificateValidator;
#endif

            return GrpcChannel.ForAddress(serviceUrl, new GrpcChannelOptions
            {
                HttpHandler = httpHandler,
            });
        }
    }
}
