namespace Ralrolio.Core.Infraestructure.Data
{
    using System.Data.Entity;

    /// <summary>
    ///     Provider of DbSets. The application's context hands its model builder to each provider in OnModelCreating.
    /// </summary>
    public interface IDbSetProvider
    {
        /// <summary>
        ///     Registers the module's entities with the model being built
        /// </summary>
        /// <param name="modelBuilder">Model builder of the application's context</param>
        void OnModelCreating(DbModelBuilder modelBuilder);
    }
}
