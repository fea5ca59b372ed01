namespace Ralrolio.Core.Infraestructure.Data.Populaters
{
    using System.Data.Entity;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using CsvHelper;
    using CsvHelper.Configuration;
    using Ralrolio.Core.Infraestructure.Data.Initializers.Populaters;

    /// <summary>
    ///     Populates the entity T from the csv that ships for it: an embedded resource named T.csv in T's assembly,
    ///     separated by ';', whose header row names T's properties.
    /// </summary>
    /// <typeparam name="T">Entity to populate</typeparam>
    public class CsvPopulater<T> : IPopulater where T : class
    {
        /// <inheritdoc />
        public void Populate<TContext>(TContext context) where TContext : DbContext
        {
            var assembly = typeof(T).Assembly;
            var resource = assembly.GetManifestResourceNames().Single(n => n.EndsWith("." + typeof(T).Name + ".csv"));

            using (var reader = new StreamReader(assembly.GetManifestResourceStream(resource)))
            using (var csv = new CsvReader(reader, new CsvConfiguration(CultureInfo.InvariantCulture) { Delimiter = ";" }))
            {
                context.Set<T>().AddRange(csv.GetRecords<T>().ToList());
            }
        }
    }
}
