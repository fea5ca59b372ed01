// Stand-in for the application's SQL Server database: an EF6 DbSet not backed by a database,
// whose entities live in a list.
namespace BaseDeDatosEnMemoria
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using System.Linq.Expressions;

    /// <summary>
    ///     DbSet en memoria sobre una lista
    /// </summary>
    /// <typeparam name="T">Tipo de entidad</typeparam>
    public class ConjuntoEnMemoria<T> : DbSet<T>, IQueryable<T> where T : class
    {
        private readonly List<T> entidades = new List<T>();
        private readonly ContextoEnMemoria contexto;

        /// <summary>Crea el conjunto del contexto dado</summary>
        public ConjuntoEnMemoria(ContextoEnMemoria contexto)
        {
            this.contexto = contexto;
        }

        Type IQueryable.ElementType => typeof(T);

        Expression IQueryable.Expression => entidades.AsQueryable().Expression;

        IQueryProvider IQueryable.Provider => entidades.AsQueryable().Provider;

        /// <inheritdoc />
        public override T Add(T entity)
        {
            entidades.Add(entity);
            contexto.CambiosPendientes++;
            return entity;
        }

        /// <inheritdoc />
        public override IEnumerable<T> AddRange(IEnumerable<T> entities)
        {
            foreach (var entidad in entities)
            {
                Add(entidad);
            }

            return entities;
        }

        /// <summary>
        ///     Lo llama la extensión AddOrUpdate de EF6 en los conjuntos sin base de datos: busca cada entidad por el valor
        ///     del identificador y reemplaza la que coincide, o añade la entidad
        /// </summary>
        public void AddOrUpdate(Expression<Func<T, object>> identifierExpression, params T[] entities)
        {
            var identificador = identifierExpression.Compile();
            foreach (var entidad in entities)
            {
                var indice = entidades.FindIndex(e => Equals(identificador(e), identificador(entidad)));
                if (indice < 0)
                {
                    entidades.Add(entidad);
                }
                else
                {
                    entidades[indice] = entidad;
                }

                contexto.CambiosPendientes++;
            }
        }

        IEnumerator<T> IEnumerable<T>.GetEnumerator() => entidades.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => entidades.GetEnumerator();
    }
}
