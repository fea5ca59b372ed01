/*
 * Declares a populater for EmpresaRegistroMercantil entities that adds nothing of its own to the
 * inherited CsvPopulater behaviour.
 */
using Ralrolio.Core.Infraestructure.Data.Populaters;
using Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad;

namespace Ralrolio.Evolution.Contabilidad.Infraestructure.Data.Populaters.Contabilidad
{
    public class EmpresaRegistroMercantilPopulater : CsvPopulater<EmpresaRegistroMercantil>
    {
        /// <summary>
        /// Does nothing beyond implicitly calling the base class's parameterless constructor.
        /// </summary>
        public EmpresaRegistroMercantilPopulater() { }
    }
}
