/*
 * Sponsor is a persisted party that funds tenders, linked to a Contact and to its list of
 * Sponsorship records.
 */
using System.Collections.Generic;

namespace Renlenia.Core.BusinessObjects
{
    public class Sponsor : IPersistedObject
    {
        #region Public Properties
        /// <summary>
        /// Sponsorship.SponsorInfo points back here; the two sides are assigned separately, and
        /// this class does not keep them in step.
        /// </summary>
        private IList<Sponsorship> _sponsorships;

        public virtual IList<Sponsorship> Sponsorships
        {
            get { return _sponsorships; }
            set { _sponsorships = value; }
        }
        private long _sponsorId;

        public virtual long Id
        {
            get { return _sponsorId; }
            set { _sponsorId = value; }
        }
        private Contact _contactInfo;

        public virtual Contact ContactInfo
        {
            get { return _contactInfo; }
            set { _contactInfo = value; }
        }
        #endregion
    }
}
