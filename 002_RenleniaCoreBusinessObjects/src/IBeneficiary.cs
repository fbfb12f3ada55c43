/*
 * IBeneficiary is the shared shape of Child and Family: a persisted object with base income,
 * deficiency and a list of tenders.
 */
using System.Collections.Generic;

namespace Renlenia.Core.BusinessObjects
{
    public enum TenderType
    {
        Orphan,
        NeedyFamily,
        Student,
        Patient
    }
    public interface IBeneficiary : IPersistedObject
    {
        decimal BaseIncome { get; set; }
        decimal Deficiency { get; set; }
        IList<Tender> BeneficiaryTenders { get; set; }
    }
}
