namespace Ralrolio.Core.Infraestructure.Data.Initializers.Populaters
{
    using System.Data.Entity;

    /// <summary>
    ///     Populates a context with data
    /// </summary>
    public interface IPopulater
    {
        /// <summary>
        ///     Adds the populater's data to the context
        /// </summary>
        /// <typeparam name="TContext">Context where store data</typeparam>
        /// <param name="context">Context instance</param>
        void Populate<TContext>(TContext context) where TContext : DbContext;
    }
}
