#pragma warning disable 1591

namespace Valvidor.Personas.ClienteGrpc.Persona.Enum
{
    /// <summary>
    /// Sumario:
    ///   Enumeracion de tipo de acciones

    public enum TipoAccionValidacionBiometricaEnum
    {
        /// <summary>
        /// Implicit values 0, 1, 2 follow declaration order; reordering changes them.
        /// </summary>
        LoginPortal,
        Inactividad,
        CambioDataSensitivo
    }

}
#pragma warning restore 1591
