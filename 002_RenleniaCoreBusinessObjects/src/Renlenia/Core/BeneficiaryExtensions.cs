/*
 * Extension helpers that scan a beneficiary's tender list in order for the first tender of type T;
 * the is test also matches subclasses of T.
 */
using Renlenia.Core.BusinessObjects;

namespace Renlenia.Core
{
    public static class BeneficiaryExtensions
	{
        public static bool IsTender<T>(this IBeneficiary Beneficiary) where T : Tender
        {
            foreach (Tender tend in Beneficiary.BeneficiaryTenders)
            {
                if (tend is T)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Returns null when no tender matches.
        /// </summary>
        public static T GetTender<T>(this IBeneficiary Beneficiary) where T : Tender
        {
            foreach (Tender tend in Beneficiary.BeneficiaryTenders)
            {
                if (tend is T)
                    return tend as T;
            }
            return null;
        }
	}
}
