namespace Ralrolio.Evolution.Contabilidad.Infraestructure.Data.Seeders
{
    using System.Data.Entity;
    using Ralrolio.Core.Infraestructure.Data;
    using Ralrolio.Evolution.Contabilidad.Infraestructure.Data.Populaters.Contabilidad;
    using Ralrolio.Evolution.Infraestructure.Data.Populaters;

    /// <summary>
    ///     Database seeder of the Contabilidad module. Here add csv populaters to populate lists necessary to run the application or for development
    /// </summary>
    public class RalrolioContabilidadDatabaseSeeder : IDatabaseSeeder
    {
        /// <summary>
        ///     Gets the order of the seeder. To set wich seeder populate first.
        /// </summary>
        public int Order => 3;

        /// <summary>
        ///     Needed data for the application to run
        /// </summary>
        /// <typeparam name="TContext">Context where store data</typeparam>
        /// <param name="context">Context instance</param>
        public void RequiredData<TContext>(TContext context) where TContext : DbContext
        {
        }

        /// <summary>
        ///     Data necessary for installing the application
        /// </summary>
        /// <typeparam name="TContext">Context where store data</typeparam>
        /// <param name="context">Context instance</param>
        public void InstallData<TContext>(TContext context)
            where TContext : DbContext
        {
            // Install data runs in this order: the mercantile registry list first, then patrimonio
            // and the abbreviated income and expense statement, each loaded from its own csv
            // populater.
            new EmpresaRegistroMercantilPopulater().Populate(context);
            new PatrimonioPopulater().Populate(context);
            new EstadoAbreviadoIngresoYGastoPopulater().Populate(context);
        }

        /// <summary>
        ///     Data necessary for updating the application
        /// </summary>
        /// <typeparam name="TContext">Context where store data</typeparam>
        /// <param name="context">Context instance</param>
        public void UpdateData<TContext>(TContext context)
            where TContext : DbContext
        {
        }

        /// <summary>
        ///     Data for testing or development
        /// </summary>
        /// <typeparam name="TContext">Context where store data</typeparam>
        /// <param name="context">Context instance</param>
        public void TestOrDevelopmentData<TContext>(TContext context)
            where TContext : DbContext
        {
            // Sample data for development only; it is not loaded by InstallData, so a production
            // install never receives these examples.
            new EjemplosPopulaterContabilidad().Populate(context);
        }
    }
}
