/*
 * Flat record for one collectable charge, holding its line, type, unique and account head ids,
 * name, amount, applied month and an int required flag.
 */
using System;

namespace School.ViewModels.Edu
{
    public class CollectionItemViewModel
    {
        public int CollectionLineId { get; set; }
        public string Name { get; set; }
        public decimal Amount { get; set; }
        public DateTime AppliedMonth { get; set; }
        public int IsRequired { get; set; }
        public int CollectionTypeId { get; set; }
        public int UniqueId { get; set; }
        public int AccountHeadId { get; set; }
    }
}
