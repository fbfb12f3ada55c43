/*
 * Sponsorship is one persisted funding agreement joining a Sponsor to a Tender, with an amount, a
 * start date, a lifecycle status and whether it is single or recurring.
 */
using System;

namespace Renlenia.Core.BusinessObjects
{
    /// <summary>
    /// Tender.IsSponsored looks only at whether sponsorships exist, so a Cancelled or Proposed one
    /// still makes its tender count as sponsored.
    /// </summary>
    public enum SponsorshipStatus
    {
        Proposed,
        Approved,
        Cancelled
    }
    public enum SponsorshipType
    {
        Single,
        Recurring 
    }
    public class Sponsorship : IPersistedObject
    {
        #region Public Properties

        private long _sponsorshipId;

        public virtual long Id
        {
            get { return _sponsorshipId; }
            set { _sponsorshipId = value; }
        }
        private Sponsor _sponsorInfo;

        public virtual Sponsor SponsorInfo
        {
            get { return _sponsorInfo; }
            set { _sponsorInfo = value; }
        }

        /// <summary>
        /// Tender.Sponsorships holds the reverse link; setting this property does not add the
        /// record to that list.
        /// </summary>
        private Tender _tender;

        public virtual Tender BeneficiaryTender
        {
            get { return _tender; }
            set { _tender = value; }
        }
        private decimal _amount;

        public virtual decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        private DateTime _startDate;

        public virtual DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }
        private SponsorshipStatus _status;

        public virtual SponsorshipStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }

        private SponsorshipType _type;

        public virtual SponsorshipType Type
        {
            get { return _type; }
            set { _type = value; }
        }
        #endregion
    }
}
