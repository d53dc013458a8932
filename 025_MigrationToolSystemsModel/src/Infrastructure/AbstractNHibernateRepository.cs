using System.Collections.Generic;
using System.Linq;
using MigrationTool.Systems.Model.Infrastructure.Config;
using NHibernate;
using NHibernate.Criterion;

namespace MigrationTool.Systems.Model.Infrastructure
{
    /// <summary>
    /// Generic repository over the session that the session manager keeps for one database
    /// configuration; saves join that session's transaction when one is open.
    /// </summary>
    public abstract class AbstractNHibernateRepository<T, TId> : IBaseRepository<T, TId> where T : class
    {
        private readonly DynamicDatabaseConfiguration _configuration;

        protected AbstractNHibernateRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
        {
            _configuration = sessionFactoryDynamicConfiguration;
        }

        protected ISession NHibernateSession
        {
            get { return NHibernateSessionManager.NHibernateSessionManager.Instance.GetSessionFrom(_configuration); }
        }

        public T GetById(TId id, bool shouldLock)
        {
            return shouldLock ? NHibernateSession.Get<T>(id, LockMode.Upgrade) : NHibernateSession.Get<T>(id);
        }

        public List<T> GetAll()
        {
            return NHibernateSession.CreateCriteria<T>().List<T>().ToList();
        }

        /// <summary>
        /// Rows ordered by key, so consecutive ranges neither repeat nor skip rows.
        /// </summary>
        public List<T> GetRange(int first, int count)
        {
            return NHibernateSession.CreateCriteria<T>().AddOrder(Order.Asc("ID"))
                .SetFirstResult(first).SetMaxResults(count).List<T>().ToList();
        }

        public T Save(T entity)
        {
            NHibernateSession.SaveOrUpdate(entity);
            return entity;
        }
    }

    /// <summary>
    /// The repositories query through session.Linq&lt;T&gt;(), the name that NHibernate's LINQ
    /// provider gives today as Query&lt;T&gt;().
    /// </summary>
    public static class SessionLinqExtensions
    {
        public static IQueryable<T> Linq<T>(this ISession session)
        {
            return session.Query<T>();
        }
    }
}
