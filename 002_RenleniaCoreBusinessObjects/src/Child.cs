/*
 * Child models one beneficiary person: it holds income figures and tenders, links to a Family and
 * a Contact, and derives two values from those links. GetOtherFamilyMembers walks the shared
 * Family's member list, and GetAgeInYears reads the Contact's birth date, so both links must be
 * set before either method is called.
 */
using System;
using System.Collections.Generic;

namespace Renlenia.Core.BusinessObjects
{
    public class Child : IBeneficiary
    {
        #region Private Members
        private Family _family;
        private Contact _contact;
        private decimal _baseIncome;
        private decimal _deficiency;
        private long _beneficiaryId;
        private IList<Tender> _beneficiaryTenders;
        #endregion

        #region Public Properties
        public virtual Family Family
        {
            get { return _family; }
            set { _family = value; }
        }
        public virtual Contact ContactInfo
        {
            get { return _contact; }
            set { _contact = value; }
        }

        public virtual decimal BaseIncome
        {
            get
            {
                return _baseIncome; 
            }
            set
            {
                _baseIncome = value;
            }
        }

        public virtual decimal Deficiency
        {
            get
            {
                return _deficiency;
            }
            set
            {
                _deficiency = value;
            }
        }
        public virtual IList<Tender> BeneficiaryTenders
        {
            get { return _beneficiaryTenders; }
            set { _beneficiaryTenders = value; }
        }


        public virtual long Id
        {

            get { return _beneficiaryId; }
            set { _beneficiaryId = value; }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Builds a new list on each call. Family must be non-null, while a null FamilyMembers just
        /// yields an empty list. A member is skipped by reference identity, as Child defines no
        /// equality operator.
        /// </summary>
        public virtual IList<Child> GetOtherFamilyMembers()
        {
            List<Child> returnValue = new List<Child>();
            if (null != this.Family.FamilyMembers)
            {
                foreach (Child currentMember in this.Family.FamilyMembers)
                {
                    if (currentMember != this)
                    {
                        returnValue.Add(currentMember);
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Subtracts the birth year from the current year, then takes one off if the birthday
        /// hasn't come yet this year: born in August and checked in March fourteen years later
        /// gives 14, then 13.
        /// </summary>
        public virtual int GetAgeInYears()
        {
            DateTime today = DateTime.Today;
            DateTime birthDate = this.ContactInfo.BirthDate;
            int age = today.Year - birthDate.Year;
            if (birthDate > today.AddYears(-age)) age--;
            return age;
        }

        #endregion
    }
}
