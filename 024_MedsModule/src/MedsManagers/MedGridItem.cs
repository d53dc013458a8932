/*
 * Holds one row of the medication grid: names, prices and their descriptions, refund and warning
 * fields, and the ids that tie the row to its item, substance and content. Two getters rework
 * their stored values on read, and toArray flattens a row into a fixed column order.
 */
using System;

namespace MedsModule.MedsManagers
{
    [Serializable]
    public class MedGridItem
    {
        public int Id { get; set; }
        public String Name { get; set; }
        private string _form;
        public String Form
        {
            get
            {
                // Tags are stripped on every read, so the raw value given to the setter is kept
                // and only the returned text is cleaned.
                return CommonModule.StringExtensions.StripHtmlTags(_form);
            }
            set
            {
                _form = value;
            }
        }
        public String Pack { get; set; }
        private string _dose;
        public String Dose 
        {
            get
            {
                // Contents takes precedence: with Contents "50 ml" and _dose "10 mg" the dose
                // reads "50 ml"; _dose shows only when Contents is null or empty.
                if (string.IsNullOrEmpty(this.Contents))
                {
                    return _dose;
                }
                else
                {
                    return this.Contents;
                }
            }
            set
            {
                _dose = value;
            }
        }
        public String Price { get; set; }
        public String HalfPrice { get; set; }
        public String ThirdPrice { get; set; }
        public String RPrice { get; set; }
        public String BPrice { get; set; }
        public String Rp { get; set; }
        public int LZ { get; set; }
        public String ABN { get; set; }
        public String Warnings { get; set; }
        public int FirmIdx { get; set; }
        public String HalfPriceDesc { get; set; }
        public String ThirdPriceDesc { get; set; }
        public String RPriceDesc { get; set; }
        public String BPriceDesc { get; set; }
        public String SeniorPromoDesc { get; set; }
        public int SubstId { get; set; }
        public int ContentsId { get; set; }
        public String Contents { get; set; }
        public String IsFree { get; set; }
        public bool IsContentInDose { get; set; }
        public object[] toArray()
        {
            // Positions here are the row's column order, and Form and Dose pass through their
            // getters.
            return new object[] { Name, Form, Dose, Pack, Price, HalfPrice, ThirdPrice, RPrice, BPrice, Rp,
            IsFree, Id, SubstId, ContentsId, LZ, IsContentInDose};
        }
    }
}
