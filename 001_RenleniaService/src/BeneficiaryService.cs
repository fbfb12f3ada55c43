/*
 * Reads beneficiaries by id through one NHibernateDataContext that each service instance opens in
 * its constructor; disposing the service disposes that context, so the instance should not be used
 * afterward.
 */
using System;
using Renlenia.Data;
using Renlenia.Core.BusinessObjects;

namespace Renlenia.Service
{
    /// <summary>
    /// interact with back end, only exposes the business objects outward 
    /// </summary>
    public class BeneficiaryService : IDisposable
    {
        NHibernateDataContext _context = null;

        public BeneficiaryService()
        {
            _context = new NHibernateDataContext();
        }

        #region Retrieval criteria
        public IBeneficiary GetBeneficiaryById(long BeneficiaryId)
        {
            // The lookup asks the context for the interface type, so callers get an IBeneficiary.
            return _context.GetById<IBeneficiary>(BeneficiaryId);
        }
        
        #endregion

        public void Dispose()
        {
            _context.Dispose();
        }
    }
}
