/*
 * Eight members numbered from zero in declared order, so isRequired is 7.
 */
namespace WelsaNex.Business.ValueObject
{
    public enum StuffRelatedFilesEnum
    {
        id, refID, refType, title, maxSize, acceptedExtensions, description, isRequired
    }
}
