/*
 * Builds business objects in memory, with no session, and checks the rules of their helper
 * methods: family siblings, age, address lookup, covered count, sponsorship, tender lookup, the
 * sponsorship collection and typed tender views. Two helpers build a child linked to its tenders
 * and an orphan tender with one sponsorship.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Renlenia.Core;
using Renlenia.Core.BusinessObjects;
using Xunit;

namespace Renlenia.Tests
{
    public class BusinessObjectTests
    {
        /// <summary>
        /// Points each tender's Beneficiary back at the child as well, so the child and its tenders
        /// refer to each other in both directions.
        /// </summary>
        private static Child ChildWith(params Tender[] tenders)
        {
            Child child = new Child { BeneficiaryTenders = new List<Tender>(tenders) };
            foreach (Tender tender in tenders)
            {
                tender.Beneficiary = child;
            }
            return child;
        }

        /// <summary>
        /// One sponsorship is the least that makes IsSponsored true.
        /// </summary>
        private static Orphan SponsoredOrphan()
        {
            return new Orphan { Sponsorships = new List<Sponsorship> { new Sponsorship() } };
        }

        [Fact]
        public void GetOtherFamilyMembersLeavesOutExactlyTheChildItself()
        {
            Child first = new Child(), second = new Child(), third = new Child();
            first.Family = new Family { FamilyMembers = new List<Child> { first, second, third } };
            // The child itself is left out, and the other members keep their order from
            // FamilyMembers.
            Assert.Equal(new[] { second, third }, first.GetOtherFamilyMembers());
        }

        [Fact]
        public void GetAgeInYearsIsOneLessWhileThisYearsBirthdayHasNotCome()
        {
            // Someone born ten years ago today has had this year's birthday, so the age is 10.
            // Born one day later, the birthday is tomorrow, so the age is 9.
            Child child = new Child { ContactInfo = new Contact { BirthDate = DateTime.Today.AddYears(-10) } };
            Assert.Equal(10, child.GetAgeInYears());
            child.ContactInfo.BirthDate = DateTime.Today.AddYears(-10).AddDays(1);
            Assert.Equal(9, child.GetAgeInYears());
        }

        [Fact]
        public void GetAddressByTypeGivesTheFirstOfTheKindElseAnEmptyString()
        {
            Contact contact = new Contact { Addresses = new List<ContactAddress> {
                new ContactAddress { Type = AddressType.Email, AddressDetail = "amina@example.org" },
                new ContactAddress { Type = AddressType.Phone, AddressDetail = "555-0101" },
                new ContactAddress { Type = AddressType.Phone, AddressDetail = "555-0102" } } };
            // There are two phone addresses, and the first in list order is returned. A missing
            // type, or a contact with no addresses set, gives string.Empty rather than null.
            Assert.Equal("555-0101", contact.GetAddressByType(AddressType.Phone));
            Assert.Equal("amina@example.org", contact.GetAddressByType(AddressType.Email));
            Assert.Equal(string.Empty, contact.GetAddressByType(AddressType.Fax));
            Assert.Equal(string.Empty, new Contact().GetAddressByType(AddressType.Phone));
        }

        [Fact]
        public void GetCoveredCountCountsChildrenWhoseOrphanTenderIsSponsored()
        {
            // Of the sponsored orphan, the unsponsored orphan and the child with no tender, only
            // the first counts, giving 1. A family with no members set gives 0.
            Family family = new Family { FamilyMembers = new List<Child> { ChildWith(SponsoredOrphan()), ChildWith(new Orphan()), ChildWith() } };
            Assert.Equal(1, family.GetCoveredCount());
            Assert.Equal(0, new Family().GetCoveredCount());
        }

        [Fact]
        public void IsSponsoredNeedsAtLeastOneSponsorship()
        {
            // An unset sponsorship list and an empty one both count as not sponsored.
            Assert.False(new Tender().IsSponsored());
            Assert.False(new Tender { Sponsorships = new List<Sponsorship>() }.IsSponsored());
            Assert.True(SponsoredOrphan().IsSponsored());
        }

        [Fact]
        public void IsTenderAndGetTenderFindTheFirstTenderOfTheKind()
        {
            // A plain Tender and a NeedyFamily do not match Orphan, and GetTender gives null
            // rather than throwing.
            Child withoutOrphan = ChildWith(new Tender(), new NeedyFamily());
            Assert.False(withoutOrphan.IsTender<Orphan>());
            Assert.Null(withoutOrphan.GetTender<Orphan>());
            Orphan first = new Orphan(), second = new Orphan();
            Child withTwo = ChildWith(new Tender(), first, second);
            Assert.True(withTwo.IsTender<Orphan>());
            // With two orphan tenders, the earlier one in the list is returned, checked by
            // reference.
            Assert.Same(first, withTwo.GetTender<Orphan>());
        }

        [Fact]
        public void SponsorshipCollectionAddsIntoTheCallersListWithoutNullsOrRepeats()
        {
            // The collection wraps the caller's list, so its adds show up there. Adding the same
            // instance a second time, or adding null, leaves a single entry.
            IList sponsorships = new ArrayList();
            SponsorshipCollection collection = new SponsorshipCollection(sponsorships);
            Sponsorship sponsorship = new Sponsorship();
            collection.Add(sponsorship);
            collection.Add(sponsorship);
            collection.Add(null);
            Assert.Same(sponsorship, Assert.Single(sponsorships));
        }

        [Fact]
        public void OrphanAndNeedyFamilyReadAsTheirKindAndGiveTheirBeneficiaryTyped()
        {
            Child child = new Child();
            Family family = new Family();
            Orphan orphan = new Orphan { ChildInfo = child };
            NeedyFamily needyFamily = new NeedyFamily { FamilyInfo = family };
            // Type follows the subclass, and the typed properties return the same instances that
            // were set.
            Assert.Equal(TenderType.Orphan, orphan.Type);
            Assert.Same(child, orphan.ChildInfo);
            Assert.Equal(TenderType.NeedyFamily, needyFamily.Type);
            Assert.Same(family, needyFamily.FamilyInfo);
        }

        [Fact]
        public void DeficiencyAndBaseIncomeAreReadBackAsWritten()
        {
            // Checked through the interface for both Child and Family.
            foreach (IBeneficiary beneficiary in new IBeneficiary[] { new Child(), new Family() })
            {
                beneficiary.BaseIncome = 120M;
                beneficiary.Deficiency = 42.5M;
                Assert.Equal(120M, beneficiary.BaseIncome);
                Assert.Equal(42.5M, beneficiary.Deficiency);
            }
        }
    }
}
