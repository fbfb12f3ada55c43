/*
 * ContactAddress is one typed contact entry: AddressType says which kind it is, AddressDetail
 * holds the value as free text, and ContactInfo links back to the owning Contact.
 */
using System;

namespace Renlenia.Core.BusinessObjects
{
    /// <summary>
    /// Contact.GetAddressByType matches entries against these values.
    /// </summary>
    public enum AddressType
    {
        Phone,
        Fax,
        Email,
        Website,
        IM,
        StreetAddress
    }
    public class ContactAddress : IPersistedObject
    {
        #region Public Properties

        private long  _addressId;

        public virtual long Id
        {
            get { return _addressId; }
            set { _addressId = value; }
        }
        private Contact _addressOwner;

        public virtual Contact ContactInfo
        {
            get { return _addressOwner; }
            set { _addressOwner = value; }
        }
        private AddressType _addressType;

        public virtual AddressType Type
        {
            get { return _addressType; }
            set { _addressType = value; }
        }
        /// <summary>
        /// Stored as a plain string for every type; nothing here checks it against the format its
        /// Type implies.
        /// </summary>
        private string _addressDetail;

        public virtual string AddressDetail
        {
            get { return _addressDetail; }
            set { _addressDetail = value; }
        }
        #endregion
    }
}
