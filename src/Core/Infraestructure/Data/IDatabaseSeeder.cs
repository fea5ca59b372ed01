namespace Ralrolio.Core.Infraestructure.Data
{
    using System.Data.Entity;

    /// <summary>
    ///     Database seeder of a module. The application runs the seeders by their Order.
    /// </summary>
    public interface IDatabaseSeeder
    {
        /// <summary>
        ///     Gets the order of the seeder. To set wich seeder populate first.
        /// </summary>
        int Order { get; }

        /// <summary>
        ///     Needed data for the application to run
        /// </summary>
        void RequiredData<TContext>(TContext context) where TContext : DbContext;

        /// <summary>
        ///     Data necessary for installing the application
        /// </summary>
        void InstallData<TContext>(TContext context) where TContext : DbContext;

        /// <summary>
        ///     Data necessary for updating the application
        /// </summary>
        void UpdateData<TContext>(TContext context) where TContext : DbContext;

        /// <summary>
        ///     Data for testing or development
        /// </summary>
        void TestOrDevelopmentData<TContext>(TContext context) where TContext : DbContext;
    }
}
