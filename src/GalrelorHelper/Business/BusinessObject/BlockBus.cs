/*
 * Exposes block records through a static BlockDA, passing typed calls straight through and adding
 * IBusinessObject members that accept IValueObject. GetEntity tags each loaded BlockVO with this
 * instance as its business object. Disposing only writes an informative log entry.
 */
namespace GalrelorHelper.Business.BusinessObject
{
  using BELNOREL;
  using WelsaNex.DataAccess.Classess;
  using ChapyarHelper.IBussinessObject;
  using WelsaNex.IValueObjectNS;
  using WelsaNex.ValueObject;
  using System;
  using System.Collections.Generic;

  public class BlockBus : IBlockBus, IBusinessObject, IDisposable
  {
    /// <summary>
    /// One data-access instance shared by every BlockBus.
    /// </summary>
    private static readonly BlockDA dal = new BlockDA();

    public BlockVO GetEntity(int id)
    {
      // A null result from the data layer would throw on the assignment below.
      BlockVO blockVO = dal.GetEntity(id);
      blockVO.BussinessObject = this;
      return blockVO;
    }

    public int Insert(BlockVO vo)
    {
      return dal.Insert(vo);
    }

    public bool Update(BlockVO vo)
    {
      return dal.Update(vo);
    }

    public bool Delete(BlockVO vo)
    {
      return dal.Delete(vo);
    }

    public List<BlockVO> GetByTitle(string Title)
    {
      return dal.GetByTitle(Title);
    }

    /// <summary>
    /// Goes through the typed GetEntity, so the result carries this instance as its business
    /// object.
    /// </summary>
    IValueObject IBusinessObject.GetEntity(int id)
    {
      return (IValueObject) this.GetEntity(id);
    }

    /// <summary>
    /// The as cast turns a value object of another type into null before it reaches the data layer.
    /// </summary>
    int IBusinessObject.Insert(IValueObject vo)
    {
      return this.Insert(vo as BlockVO);
    }

    bool IBusinessObject.Update(IValueObject vo)
    {
      return this.Update(vo as BlockVO);
    }

    bool IBusinessObject.Delete(IValueObject vo)
    {
      return this.Delete(vo as BlockVO);
    }

    /// <summary>
    /// exceptBlockID defaults to -1 and is forwarded unchanged.
    /// </summary>
    public List<int> GetReservedSectionType(int exceptBlockID = -1)
    {
      return dal.GetReservedSectionType(exceptBlockID);
    }

    void IDisposable.Dispose()
    {
      GlobalLogHelper.AddLog("ObjectProperty_SetListBus disposing.", new DateTime(), VerbosityLevelEnum.Informative);
    }
  }
}
