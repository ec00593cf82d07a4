/*
 * Exposes block-group records through a static BlockGroupDA, with typed pass-through methods and
 * IBusinessObject members that take IValueObject. Only the IBusinessObject GetEntity tags the
 * loaded BlockGroupVO with this instance. The typed GetEntity and GetByBlockID return rows as the
 * data layer built them. Disposing only writes an informative log entry.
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

    public class BlockGroupBus : IBlockGroupBus, IBusinessObject, IDisposable
    {
        private static readonly BlockGroupDA dal = new BlockGroupDA();

        /// <summary>
        /// Unlike the interface version below, the result's BussinessObject is left as the data
        /// layer set it.
        /// </summary>
        public BlockGroupVO GetEntity(int id)
        {
            return dal.GetEntity(id);
        }

        public int Insert(BlockGroupVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(BlockGroupVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(BlockGroupVO vo)
        {
            return dal.Delete(vo);
        }

        public List<BlockGroupVO> GetByBlockID(int blockId)
        {
            return dal.GetByBlockID(blockId);
        }

        /// <summary>
        /// A null result from the data layer would throw on the assignment.
        /// </summary>
        IValueObject IBusinessObject.GetEntity(int id)
        {
            BlockGroupVO blockGroupVO = this.GetEntity(id);
            blockGroupVO.BussinessObject = this;
            return (IValueObject)blockGroupVO;
        }

        /// <summary>
        /// The as cast sends null onward when vo is not a BlockGroupVO.
        /// </summary>
        int IBusinessObject.Insert(IValueObject vo)
        {
            return Insert(vo as BlockGroupVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return Update(vo as BlockGroupVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return Delete(vo as BlockGroupVO);
        }

        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("ObjectProperty_SetListBus disposing.", new DateTime(), VerbosityLevelEnum.Informative);
        }
    }
}
