/*
 * Report price template: Id, Title and a non-nullable EntryDate.
 */
using System;

namespace WelsaNex.IValueObjectNS
{
    public interface IreportPriceTemplateVO
    {
        int Id { get; set; }
        string Title { get; set; }
       DateTime EntryDate { get; set; }
    }
}
