/*
 * Link content shape: Id, Title, Content text, a non-nullable EntryDate and UserId.
 */
namespace WelsaNex.IValueObjectNS
{
    using System;

    public interface ILinkContentVO
    {
        int Id { get; set; }

        string Title { get; set; }

        string Content { get; set; }

        DateTime EntryDate { get; set; }

        int UserId { get; set; }
    }

}
