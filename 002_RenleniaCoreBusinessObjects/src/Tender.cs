/*
 * Tender is a persisted need attached to one beneficiary, with NeedyFamily here and Orphan
 * elsewhere as typed subclasses that pin Type and cast Beneficiary. IsSponsored reads the
 * Sponsorships list to decide whether the tender is covered.
 */
using System;
using System.Collections.Generic;

namespace Renlenia.Core.BusinessObjects
{
    public class Tender : IPersistedObject
    {
        private long _tenderId;
        private TenderType _tenderType;
        private IBeneficiary _beneficiary;
        private IList<Sponsorship> _sponsorships;

        #region Public Properties
        public virtual long Id
        {
            get { return _tenderId; }
            set { _tenderId = value; }
        }
        public virtual TenderType Type
        {
            get { return _tenderType; }
            set { _tenderType = value; }
        }

        public virtual IBeneficiary Beneficiary
        {
            get { return _beneficiary; }
            set { _beneficiary = value; }
        }

        public virtual IList<Sponsorship> Sponsorships
        {
            get { return _sponsorships; }
            set { _sponsorships = value; }
        }
        #endregion

        #region Public Instance Methods
        /// <summary>
        /// True when the list is non-null and has at least one entry; null or empty gives false,
        /// and Status is not consulted.
        /// </summary>
        public virtual bool IsSponsored()
        {
            if (this.Sponsorships != null && this.Sponsorships.Count > 0)
                return true;
            else
                return false;
        }
        #endregion 
    }
    public class NeedyFamily : Tender
    {
        #region Constructor
        public NeedyFamily()
        {
        }
        #endregion

        #region Cast Over Tender Properties
        /// <summary>
        /// Always NeedyFamily; the setter discards its value.
        /// </summary>
        public override TenderType Type { get {return TenderType.NeedyFamily;} set{} }
        /// <summary>
        /// Throws InvalidCastException if Beneficiary holds a Child.
        /// </summary>
        public virtual Family FamilyInfo { get { return (Family)this.Beneficiary; } set { this.Beneficiary = value; } }
        #endregion
    }
}
