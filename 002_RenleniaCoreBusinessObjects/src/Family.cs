/*
 * Family is a beneficiary in its own right, with its own income figures and tenders, and it also
 * groups its Child members and the contacts of its parents and provider. GetCoveredCount walks
 * those members, asks each for its Orphan tender through the BeneficiaryExtensions helpers, and
 * counts the ones whose tender is sponsored.
 */
using System;
using System.Collections.Generic;

namespace Renlenia.Core.BusinessObjects
{
    /// <summary>
    /// Describes how the Provider contact is related, stored in ProviderKinship; Other covers any
    /// relation not listed.
    /// </summary>
    public enum Kinship
    {
        Father, 
        Mother, 
        UncleFatherSide, 
        AuntFatherSide, 
        GrandfatherFatherSide, 
        GrandmotherFatherSide, 
        UncleMotherSide, 
        AuntMotherSide, 
        GrandfatherMotherSide, 
        GrandmotherMotherSide,
        Other
    }
    public class Family : IBeneficiary
    {
        decimal _baseIncome;
        decimal _deficiency;
        long _beneficiaryId;
        private IList<Tender> _beneficiaryTenders;
        private Contact _father;
        private Contact _mother;
        private Contact _provider;
        private Kinship _providerKinship;
        private Contact _contactDetails;
        private String _description;
        /// <summary>
        /// Each Child points back here through its Family property, and GetOtherFamilyMembers on a
        /// Child reads this list.
        /// </summary>
        private IList<Child> _familyMembers;

        #region Public Properties

        public virtual long Id
        {
            get { return _beneficiaryId; }
            set { _beneficiaryId = value; }
        }
        public virtual IList<Child> FamilyMembers
        {
            get { return _familyMembers; }
            set { _familyMembers = value; }
        }
        public virtual Contact Father
        {
            get { return _father; }
            set { _father = value; }
        }
        public virtual Contact Mother
        {
            get { return _mother; }
            set { _mother = value; }
        }
        public virtual Contact Provider
        {
            get { return _provider; }
            set { _provider = value; }
        }
        public virtual Kinship ProviderKinship
        {
            get { return _providerKinship; }
            set { _providerKinship = value; }
        }
        public virtual Contact ContactDetails
        {
            get { return _contactDetails; }
            set { _contactDetails = value; }
        }
        public virtual String Description
        {
            get { return _description; }
            set { _description = value; }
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
        #endregion

        #region Public Instance Methods
        /// <summary>
        /// Counts members, not sponsorships: a member with three sponsorships on its Orphan tender
        /// still adds one. For example, three children where two are orphans, one with a
        /// sponsorship and one with none, gives 1.
        /// </summary>
        public virtual int GetCoveredCount()
        {
            Int32 returnValue = 0;
            if (null != this.FamilyMembers)
            {
                foreach (Child currentChild in this.FamilyMembers)
                {
                    // IsTender runs first so GetTender below can't return null. Each member's
                    // BeneficiaryTenders must be non-null, because both helpers iterate it
                    // directly.
                    if (currentChild.IsTender<Orphan>())
                    {
                        // Only the first Orphan tender in the member's list is checked, even if
                        // the member has more.
                        Orphan orphan = currentChild.GetTender<Orphan>();
                        if (orphan.IsSponsored())
                        {
                            returnValue++;
                        }
                    }
                }
            }
            return returnValue;
        }
        #endregion
    }
}
