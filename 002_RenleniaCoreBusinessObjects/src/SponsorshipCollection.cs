/*
 * Wraps a caller-supplied list, stored by reference, so Add changes that same list.
 */
using System;
using System.Collections;


namespace Renlenia.Core.BusinessObjects
{
    public class SponsorshipCollection
    {
        private IList _colSponsorship;

        #region Constructor
        public SponsorshipCollection(IList sponsorships)
        {
            _colSponsorship = sponsorships;
        }
        #endregion

        /// <summary>
        /// Ignores null and any item the list's Contains already finds.
        /// </summary>
        public void Add(Sponsorship spon)
        {
            if (spon != null && !_colSponsorship.Contains(spon))
                _colSponsorship.Add(spon);
        }
    }
}
