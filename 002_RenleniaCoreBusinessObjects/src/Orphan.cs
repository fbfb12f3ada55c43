/*
 * Orphan is the tender kind for a single Child, fixing its type and exposing its beneficiary as a
 * Child.
 */
using System;
using Renlenia.Core;

namespace Renlenia.Core.BusinessObjects
{
    public class Orphan : Tender
    {
        #region Constructor
        public Orphan()
        {
        }
        #endregion

        #region Cast Over Tender Properties
        /// <summary>
        /// Always reports Orphan; assigning Type does nothing.
        /// </summary>
        public override TenderType Type { get {return TenderType.Orphan;} set{} }
        /// <summary>
        /// The cast throws InvalidCastException if Beneficiary holds a Family.
        /// </summary>
        public virtual Child ChildInfo { get { return (Child)this.Beneficiary; } set { this.Beneficiary = value; } }
        #endregion

        private string _testingAdditionalInfo;

        public virtual string TestingAdditionalInfo
        {
            get { return _testingAdditionalInfo; }
            set { _testingAdditionalInfo = value; }
        }
    }
}
