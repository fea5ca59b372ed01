// Stand-in for the application's SQL Server database: no SQL Server runs here and no EF6 provider
// for another database is served, so this in-memory context holds one list per entity type.
namespace BaseDeDatosEnMemoria
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;

    /// <summary>
    ///     DbContext en memoria: Set&lt;T&gt;() devuelve un conjunto en memoria por tipo de entidad
    /// </summary>
    public class ContextoEnMemoria : DbContext
    {
        private readonly Dictionary<Type, object> conjuntos = new Dictionary<Type, object>();

        /// <summary>Cambios añadidos o reemplazados desde el último SaveChanges</summary>
        internal int CambiosPendientes { get; set; }

        /// <inheritdoc />
        public override DbSet<TEntity> Set<TEntity>()
        {
            if (!conjuntos.TryGetValue(typeof(TEntity), out var conjunto))
            {
                conjunto = new ConjuntoEnMemoria<TEntity>(this);
                conjuntos.Add(typeof(TEntity), conjunto);
            }

            return (DbSet<TEntity>)conjunto;
        }

        /// <summary>
        ///     Los datos ya están en memoria: devuelve cuántas entidades se añadieron o reemplazaron desde el último guardado
        /// </summary>
        public override int SaveChanges()
        {
            var cambios = CambiosPendientes;
            CambiosPendientes = 0;
            return cambios;
        }
    }
}
