/*
 * Abstracts the creation of a GrpcChannel for a given service URL string.
 */
using Grpc.Net.Client;

namespace Valvidor.Personas.ClienteGrpc.Factory;

public interface IGrpcChannelFactory
{
    GrpcChannel CreateChannel(string serviceUrl);
}
