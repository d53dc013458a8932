using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure.Config;
using NHibernate;

namespace MigrationTool.Systems.Model.Infrastructure.NHibernateSessionManager
{
    /// <summary>
    /// Keeps one session factory, one open session and at most one transaction per database
    /// configuration (by its Key).
    /// </summary>
    public sealed class NHibernateSessionManager
    {
        public static readonly NHibernateSessionManager Instance = new NHibernateSessionManager();

        private readonly object _lock = new object();
        private readonly Dictionary<string, ISessionFactory> _factories = new Dictionary<string, ISessionFactory>();
        private readonly Dictionary<string, ISession> _sessions = new Dictionary<string, ISession>();
        private readonly Dictionary<string, ITransaction> _transactions = new Dictionary<string, ITransaction>();

        private NHibernateSessionManager()
        {
        }

        public ISessionFactory GetSessionFactoryFor(DynamicDatabaseConfiguration configuration)
        {
            lock (_lock)
            {
                ISessionFactory factory;
                if (!_factories.TryGetValue(configuration.Key, out factory))
                {
                    factory = configuration.BuildConfiguration().BuildSessionFactory();
                    _factories.Add(configuration.Key, factory);
                }
                return factory;
            }
        }

        public ISession GetSessionFrom(DynamicDatabaseConfiguration configuration)
        {
            lock (_lock)
            {
                ISession session;
                if (!_sessions.TryGetValue(configuration.Key, out session) || !session.IsOpen)
                {
                    session = GetSessionFactoryFor(configuration).OpenSession();
                    _sessions[configuration.Key] = session;
                }
                return session;
            }
        }

        public void BeginTransactionOn(DynamicDatabaseConfiguration configuration)
        {
            lock (_lock)
            {
                if (!_transactions.ContainsKey(configuration.Key))
                {
                    _transactions.Add(configuration.Key, GetSessionFrom(configuration).BeginTransaction());
                }
            }
        }

        public void CommitTransactionOn(DynamicDatabaseConfiguration configuration)
        {
            lock (_lock)
            {
                ITransaction transaction;
                if (_transactions.TryGetValue(configuration.Key, out transaction))
                {
                    _transactions.Remove(configuration.Key);
                    transaction.Commit();
                    transaction.Dispose();
                }
            }
        }

        /// <summary>
        /// After a rollback the session's state no longer matches the database, so it is closed;
        /// the next repository call opens a new one.
        /// </summary>
        public void RollbackTransactionOn(DynamicDatabaseConfiguration configuration)
        {
            lock (_lock)
            {
                ITransaction transaction;
                if (_transactions.TryGetValue(configuration.Key, out transaction))
                {
                    _transactions.Remove(configuration.Key);
                    transaction.Rollback();
                    transaction.Dispose();
                }
                CloseSessionOn(configuration);
            }
        }

        public void CloseSessionOn(DynamicDatabaseConfiguration configuration)
        {
            lock (_lock)
            {
                ISession session;
                if (_sessions.TryGetValue(configuration.Key, out session))
                {
                    _sessions.Remove(configuration.Key);
                    session.Dispose();
                }
            }
        }
    }
}
