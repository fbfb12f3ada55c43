/*
 * Resolves the beneficiary and tender services from the container, then prints three listings: up
 * to ten orphan children shown through the presenter's view, each beneficiary whose id is given on
 * the command line, and every stored tender with its sponsorship state. Both services are disposed
 * when the using block ends, so every lookup must happen inside it.
 */
using System;
using System.Linq;
using Renlenia.Core.BusinessObjects;
using Renlenia.IoC;
using Renlenia.Presenter;
using Renlenia.Service;

namespace Renlenia.Example
{
    /// <summary>
    /// Joins the libraries the way a front end would and prints what they return. The arguments
    /// are beneficiary ids to look up.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            // Services are looked up by component id, and the IoC test shows that an id missing
            // from the container's configuration throws ComponentNotFoundException.
            using (BeneficiaryService beneficiaries = Reslover.Resolve<BeneficiaryService>("BeneficiaryService"))
            using (TenderService tenders = Reslover.Resolve<TenderService>("TenderService"))
            {
                OrphanListPresenter presenter = new OrphanListPresenter(new ConsoleChildView());
                // The cast holds because UIView hands back the ConsoleChildView given above. For a
                // view that is not an IChildPreviewView it would be null.
                IChildPreviewView view = (IChildPreviewView)presenter.UIView;
                Console.WriteLine("Orphans:");
                foreach (Child child in presenter.ListAllOrphans(10))
                {
                    // The view setters only call Console.Write, so FullName must come first to
                    // start the indented row, and the WriteLine below ends it.
                    view.FullName = child.ContactInfo.FullName;
                    view.BirthDate = child.ContactInfo.BirthDate;
                    view.Deficiency = child.Deficiency;
                    Console.WriteLine(", age {0}, other family members: {1}", child.GetAgeInYears(),
                        string.Join(", ", child.GetOtherFamilyMembers().Select(member => member.ContactInfo.FullName)));
                }
                foreach (string id in args)
                {
                    IBeneficiary beneficiary = beneficiaries.GetBeneficiaryById(long.Parse(id));
                    if (beneficiary == null)
                    {
                        Console.WriteLine("Beneficiary {0}: none found", id);
                        continue;
                    }
                    Family family = beneficiary as Family;
                    // For a Family with one sponsored child the line ends with ", covered children
                    // 1"; any other beneficiary gets an empty suffix.
                    Console.WriteLine("Beneficiary {0}: {1}, base income {2}, deficiency {3}{4}", id, beneficiary.GetType().Name,
                        beneficiary.BaseIncome, beneficiary.Deficiency, family == null ? "" : ", covered children " + family.GetCoveredCount());
                }
                Console.WriteLine("Tenders:");
                foreach (Tender tender in tenders.GetAllBasedOnType<Tender>())
                {
                    Console.WriteLine("  {0} {1} for {2} {3}, {4}", tender.Id, tender.Type, tender.Beneficiary.GetType().Name,
                        tender.Beneficiary.Id, tender.IsSponsored() ? "sponsored" : "not sponsored");
                }
            }
        }
    }
}
