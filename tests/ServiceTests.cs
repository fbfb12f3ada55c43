/*
 * Runs the two services against the database from hibernate.cfg.xml. Each test stores fresh rows
 * through StoredFamily and creates the services directly rather than through the container. The
 * tests check concrete types on lookup, that loaded objects stay usable after the service is
 * disposed, null for unknown ids, and that calls after Dispose throw.
 */
using System;
using System.Collections.Generic;
using Renlenia.Core.BusinessObjects;
using Renlenia.Service;
using Xunit;

namespace Renlenia.Tests
{
    public class ServiceTests
    {
        [Fact]
        public void GetBeneficiaryByIdGivesTheConcreteChildOrFamilyUsableAfterDispose()
        {
            StoredFamily stored = new StoredFamily();
            IBeneficiary child, family;
            // Both lookups happen before the using block disposes the service, and the assertions
            // below read the objects after the session is closed.
            using (BeneficiaryService service = new BeneficiaryService())
            {
                child = service.GetBeneficiaryById(stored.Orphaned.Id);
                family = service.GetBeneficiaryById(stored.Family.Id);
            }
            Assert.Equal("Orphaned", Assert.IsType<Child>(child).ContactInfo.FullName);
            Family loaded = Assert.IsType<Family>(family);
            Assert.Equal(300M, loaded.BaseIncome);
            Assert.Equal(80M, loaded.Deficiency);
            Assert.Equal(2, loaded.FamilyMembers.Count);
            // Two members are stored: Orphaned, whose Orphan tender has one sponsorship, and
            // Sibling, who has none. The covered count is therefore 1.
            Assert.Equal(1, loaded.GetCoveredCount());
        }

        [Fact]
        public void GetTenderByIdGivesTheOrphanWithItsChildAndSponsorship()
        {
            StoredFamily stored = new StoredFamily();
            using (TenderService service = new TenderService())
            {
                // The lookup returns the concrete Orphan subclass, and its child and its 50
                // sponsorship from StoredFamily come back with it.
                Orphan orphan = Assert.IsType<Orphan>(service.GetTenderById(stored.Tender.Id));
                Assert.Equal(stored.Orphaned.Id, orphan.ChildInfo.Id);
                Assert.Equal(50M, Assert.Single(orphan.Sponsorships).Amount);
            }
        }

        [Fact]
        public void GetAllBasedOnTypeListsTheStoredObjectsOfThatType()
        {
            StoredFamily stored = new StoredFamily();
            using (TenderService service = new TenderService())
            {
                Assert.Contains(service.GetAllBasedOnType<Orphan>(), orphan => orphan.Id == stored.Tender.Id);
                IList<Child> children = service.GetAllBasedOnType<Child>();
                Assert.Contains(children, child => child.Id == stored.Sibling.Id);
                // The family's id must not appear among the children.
                Assert.DoesNotContain(children, child => child.Id == stored.Family.Id);
            }
        }

        [Fact]
        public void AnIdNotStoredGivesNull()
        {
            using (BeneficiaryService beneficiaries = new BeneficiaryService())
            using (TenderService tenders = new TenderService())
            {
                // No stored row has id -1, so both lookups return null rather than throwing.
                Assert.Null(beneficiaries.GetBeneficiaryById(-1));
                Assert.Null(tenders.GetTenderById(-1));
            }
        }

        [Fact]
        public void DisposeClosesTheSession()
        {
            BeneficiaryService beneficiaries = new BeneficiaryService();
            TenderService tenders = new TenderService();
            beneficiaries.Dispose();
            tenders.Dispose();
            // Once disposed, a service throws ObjectDisposedException on its next call.
            Assert.Throws<ObjectDisposedException>(() => beneficiaries.GetBeneficiaryById(1));
            Assert.Throws<ObjectDisposedException>(() => tenders.GetAllBasedOnType<Tender>());
        }
    }
}
