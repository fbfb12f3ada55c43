/*
 * Builds a small object graph in field initializers, links it in the constructor and saves it in
 * one committed transaction, so the services' own sessions can read it back. Each construction
 * adds a fresh set of rows. Tests read the Ids only after construction, once Save has assigned
 * them.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Cfg;
using Renlenia.Core.BusinessObjects;

namespace Renlenia.Tests
{
    /// <summary>
    /// Stores, through a session of the services' own configuration, a family of two children:
    /// Orphaned holds an Orphan tender with one sponsorship, Sibling holds none.
    /// </summary>
    public class StoredFamily
    {
        /// <summary>
        /// Configure() with no arguments reads hibernate.cfg.xml, the same file the services use,
        /// and the factory is built once per process.
        /// </summary>
        private static ISessionFactory _sessionFactory = new Configuration().Configure().BuildSessionFactory();

        public Family Family = new Family { BaseIncome = 300M, Deficiency = 80M };
        public Child Orphaned = new Child { ContactInfo = new Contact { FullName = "Orphaned", BirthDate = new DateTime(2015, 3, 1) } };
        public Child Sibling = new Child { ContactInfo = new Contact { FullName = "Sibling", BirthDate = new DateTime(2012, 5, 9) } };
        public Orphan Tender = new Orphan();

        public StoredFamily()
        {
            Orphaned.Family = Sibling.Family = Family;
            Tender.ChildInfo = Orphaned;
            Sponsorship sponsorship = new Sponsorship { SponsorInfo = new Sponsor(), BeneficiaryTender = Tender, Amount = 50M, StartDate = DateTime.Today };
            using (ISession session = _sessionFactory.OpenSession())
            using (ITransaction transaction = session.BeginTransaction())
            {
                // Each object is saved after the objects it points to: contacts before children,
                // the family before the children, the child before its tender, and the sponsor
                // before the sponsorship.
                foreach (object row in new object[] { Orphaned.ContactInfo, Sibling.ContactInfo, Family, Orphaned, Sibling, Tender, sponsorship.SponsorInfo, sponsorship })
                {
                    session.Save(row);
                }
                // Without the commit, disposing the transaction rolls it back and no service
                // session would see the rows.
                transaction.Commit();
            }
        }
    }
}
