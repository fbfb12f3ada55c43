/*
 * Contact holds a person's or organization's identity details and a list of typed addresses, and
 * GetAddressByType looks up one address detail by its AddressType.
 */
using System;
using System.Collections.Generic;

namespace Renlenia.Core.BusinessObjects
{
    public enum Gender
    {
        Male,
        Female
    }
    public class Contact : IPersistedObject
    {
        #region Public Properties

        private long _contactId;

        public virtual long Id
        {
            get { return _contactId; }
            set { _contactId = value; }
        }
        private DateTime _birthDate;

        public virtual DateTime BirthDate
        {
            get { return _birthDate; }
            set { _birthDate = value; }
        }
        private Gender _sex;

        public virtual Gender Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        private string _name;

        public virtual string FullName
        {
            get { return _name; }
            set { _name = value; }
        }
        private bool _isOrg;

        public virtual bool IsOrganization
        {
            get { return _isOrg; }
            set { _isOrg = value; }
        }
        private bool _isDeceased;

        public virtual bool IsDeceased
        {
            get { return _isDeceased; }
            set { _isDeceased = value; }
        }
        /// <summary>
        /// Each ContactAddress also points back to its owner through ContactInfo; this list and
        /// that link are set independently.
        /// </summary>
        private IList<ContactAddress> _addresses;

        public virtual IList<ContactAddress> Addresses
        {
            get { return _addresses; }
            set { _addresses = value; }
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// Returns the detail of the first address whose type matches, so with two Email entries
        /// only the earlier one in list order is seen. It returns string.Empty when Addresses is
        /// null or has no match.
        /// </summary>
        public virtual string GetAddressByType(AddressType Type)
        {
            if (null != this.Addresses)
            {
                foreach (ContactAddress addr in this.Addresses)
                {
                    if (addr.Type == Type)
                        return addr.AddressDetail;
                }
            }

            return string.Empty;

        }
        #endregion
    }
}
