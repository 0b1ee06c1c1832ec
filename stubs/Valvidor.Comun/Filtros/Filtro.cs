// Reemplazo de Valvidor.Comun (librería del fabricante que ningún registro sirve): solo los miembros
// que lee PersonasClienteWrapper.BuscarPersonaPorFiltro.
namespace Valvidor.Comun.Filtros;

/// <summary>
/// Un criterio de búsqueda: Campo Operador Valor, unido al anterior por OperadorLogico.
/// </summary>
public class Filtro
{
    public required string Campo { get; set; }
    public required string Operador { get; set; }
    public required object Valor { get; set; }
    public string OperadorLogico { get; set; } = "";
}
