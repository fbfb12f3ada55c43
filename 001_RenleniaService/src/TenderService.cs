/*
 * Holds one NHibernateDataContext per instance, created in the constructor, to fetch a tender by
 * id or to list entities of a caller-chosen type; Dispose releases that context.
 */
using System;
using System.Collections.Generic;
using Renlenia.Data;
using Renlenia.Core.BusinessObjects;
using System.Collections;

namespace Renlenia.Service
{
    public class TenderService : IDisposable
    {
        NHibernateDataContext _context = null;
        public TenderService()
        {
            _context = new NHibernateDataContext();
        }

        public Tender GetTenderById(long TenderId)
        {
            return _context.GetById<Tender>(TenderId);
        }

        /// <summary>
        /// T is unconstrained and passed straight to the context, so this is not limited to
        /// tenders.
        /// </summary>
        public IList<T> GetAllBasedOnType<T>() 
        {
            return _context.GetAll<T>();
        }

        public void Dispose()
        {
            _context.Dispose();
        }
    }
}
