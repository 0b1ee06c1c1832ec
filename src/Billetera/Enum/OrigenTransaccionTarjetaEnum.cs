/*
 * Lists the three origins a card transaction can record, implicitly numbered 0 to 2 in declaration
 * order.
 */
namespace Valvidor.Personas.ClienteGrpc.Billetera.Enum;

public enum OrigenTransaccionTarjetaEnum
{
    PayCaddy,
    ValvidorCore,
    ValvidorWeb,
}
