/*
 * Reads organizational units of the obsolete system. The static helpers obtain a units repository
 * from a LooseObsoleteRepositoryFactory, either supplied by the caller or created per call, and
 * turn any exception into a null result, so callers must tell null apart from an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain;
using NHibernate;
using NHibernate.Linq;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories
{
    public class UnitsRepository : AbstractNHibernateRepository<Units, int>, IUnitsRepository
    {

        /// <summary>
        /// Lets a caller reuse one factory across calls instead of creating a new one each time.
        /// </summary>
        public static List<Units> GetAllUnits(LooseObsoleteRepositoryFactory factory)
        {

            try
            {

                return factory.GetUnitsRepository().GetAll();

            }
            catch (Exception)
            {

                return null;
            }


        }

        public static List<Units> GetAllUnits()
        {

            IUnitsRepository ur;

            try
            {

                ur = new LooseObsoleteRepositoryFactory().GetUnitsRepository();
                return ur.GetAll();

            }
            catch (Exception)
            {

                return null;
            }


        }

        public static Units GetUnitByID(int id)
        {

            IUnitsRepository ur;

            try
            {

                ur = new LooseObsoleteRepositoryFactory().GetUnitsRepository();
                // GetUnitsByID also returns null for an unknown id, so null here can mean either
                // no such unit or a failed lookup.
                return ur.GetUnitsByID(id);

            }
            catch (Exception)
            {

                return null;
            }


        }

        public UnitsRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration) { }

        public Units GetUnitByName(string name)
        {
            // FirstOrDefault gives null when no unit has this name and, with several matches, one
            // of them with no ordering applied.
            return NHibernateSession.Linq<Units>().Where(unit => unit.Name.Equals(name)).FirstOrDefault();
        }

        public Units GetUnitsByID(int id)
        {

            return NHibernateSession.Linq<Units>().Where(unit => unit.ID == id).FirstOrDefault();

        }
    }



}
