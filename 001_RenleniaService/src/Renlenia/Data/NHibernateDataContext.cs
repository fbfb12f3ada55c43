using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Cfg;

namespace Renlenia.Data
{
    /// <summary>
    /// Owns one NHibernate session, closed by Dispose. The session factory is built once for the
    /// process from hibernate.cfg.xml in the application's folder.
    /// </summary>
    public class NHibernateDataContext : IDisposable
    {
        #region Private Members
        private static ISessionFactory _sessionFactory = new Configuration().Configure().BuildSessionFactory();
        private ISession _session;
        #endregion

        public NHibernateDataContext()
        {
            _session = _sessionFactory.OpenSession();
        }

        #region Retrieval
        /// <summary>
        /// Returns the stored object of type T (or of a subclass) with the given id, or null.
        /// </summary>
        public T GetById<T>(long id)
        {
            return _session.Get<T>(id);
        }

        /// <summary>
        /// Returns every stored object of type T, subclasses included.
        /// </summary>
        public IList<T> GetAll<T>()
        {
            return _session.CreateCriteria(typeof(T)).List<T>();
        }
        #endregion

        public void Dispose()
        {
            _session.Dispose();
        }
    }
}
