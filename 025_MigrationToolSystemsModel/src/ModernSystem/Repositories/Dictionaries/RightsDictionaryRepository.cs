/*
 * Gives int-keyed access to rights dictionary entries through the generic NHibernate repository
 * base, plus a lookup by name and abbreviation together.
 */
using System.Data;
using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.Dictionaries;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.Transform;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.Dictionaries
{
    public class RightsDictionaryRepository : AbstractNHibernateRepository<RightsModernDictionary, int>,
        IRightsDictionary
    {
        public RightsDictionaryRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(
            sessionFactoryDynamicConfiguration)
        {
        }

        public RightsModernDictionary FindByName(string name, string nameAbbr)
        {
            // Both fields must match; ToList runs the query, then FirstOrDefault picks in memory,
            // giving null when nothing matches and an unordered pick among duplicates.
            return NHibernateSession.Linq<RightsModernDictionary>()
                .Where(right => right.Name.Equals(name) && right.NameAbbr.Equals(nameAbbr)).ToList().FirstOrDefault();
        }
    }
}
