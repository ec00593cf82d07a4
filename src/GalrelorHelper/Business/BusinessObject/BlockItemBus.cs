/*
 * Exposes block items through a static BlockItemDA, using a block group ID and an integer
 * reference type for group-level reads and writes. Besides typed CRUD, it forwards priority reads
 * and writes and a bulk InsertUpdate of reference IDs for one group. GetEntity tags the loaded
 * item with this instance. The IBusinessObject members route through the typed ones, and disposing
 * only logs.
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

    public class BlockItemBus : IBlockItemBus, IBusinessObject, IDisposable
    {
        private static readonly BlockItemDA dal = new BlockItemDA();

        public BlockItemVO GetEntity(int id)
        {
            // A null result from the data layer would throw on the assignment below.
            BlockItemVO blockItemVO = dal.GetEntity(id);
            blockItemVO.BussinessObject = this;
            return blockItemVO;
        }

        public int Insert(BlockItemVO vo)
        {
            return dal.Insert(vo);
        }

        /// <summary>
        /// GetMaxPriority and UpdatePriority are plain forwards; no priority arithmetic happens in
        /// this class.
        /// </summary>
        public int GetMaxPriority(int blockGroupId)
        {
            return dal.GetMaxPriority(blockGroupId);
        }

        public void UpdatePriority(int ID, int Priority)
        {
            dal.UpdatePriority(ID, Priority);
        }

        public bool Update(BlockItemVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(BlockItemVO vo)
        {
            return dal.Delete(vo);
        }

        /// <summary>
        /// Returns only the reference IDs, while GetByBlockGrupID below returns full rows for the
        /// same group and type.
        /// </summary>
        public List<int> GetRefIDByBlockGrupID(int BlockGroupID, int refType)
        {
            return dal.GetRefIDByBlockGrupID(BlockGroupID, refType);
        }

        public List<BlockItemVO> GetByBlockGrupID(int BlockGroupID, int refType)
        {
            return dal.GetByBlockGrupID(BlockGroupID, refType);
        }

        /// <summary>
        /// Passes the whole ID list for one group and type to the data layer in a single call, in
        /// the same parameter order.
        /// </summary>
        public void InsertUpdate(List<int> refIDList, int _refType, int _blockGroupId)
        {
            dal.InsertUpdate(refIDList, _refType, _blockGroupId);
        }

        /// <summary>
        /// Uses the typed GetEntity, so the result carries this instance.
        /// </summary>
        IValueObject IBusinessObject.GetEntity(int id)
        {
            return (IValueObject)this.GetEntity(id);
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            return this.Insert(vo as BlockItemVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return this.Update(vo as BlockItemVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return this.Delete(vo as BlockItemVO);
        }

        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("ObjectProperty_SetListBus disposing.", new DateTime(), VerbosityLevelEnum.Informative);
        }
    }
}
