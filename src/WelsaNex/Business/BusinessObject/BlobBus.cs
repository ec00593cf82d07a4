/*
 * Reads and writes stored binary blobs through one BlobDA shared by all instances, and offers a
 * static helper that turns a stored blob into an Image. GetEntity links the BlobVO it returns back
 * to this bus, while GetById and the other list queries return the data layer's objects as they
 * come. The IBusinessObject members cast to BlobVO and call the typed methods, and Dispose does
 * nothing.
 */
using System;
using System.Collections.Generic;
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.ValueObject;
using WelsaNex.IValueObjectNS;
using System.Drawing;
using BELNOREL;
namespace WelsaNex.Business.BusinessObject
{
    public class BlobBus : IBlobBus
    {
        #region IBusinessObject Members
        private static readonly BlobDA dal = new BlobDA();

        public BlobVO GetEntity(int id)
        {
            var vo = dal.GetEntity(id);
            // When the data layer returns null for the id, null is passed through, so the
            // back-reference is set only on an object that was found.
            if (vo != null)
                vo.BussinessObject = this;

            return vo;
        }

        /// <summary>
        /// Returns null when the blob is missing, has no bytes, or has bytes whose detected MIME
        /// type does not start with image; otherwise it returns whatever ToImageOrDefault gives for
        /// those bytes.
        /// </summary>
        public static Image getImage(int blobID)
        {
            // The using block only calls the empty Dispose, so the shared BlobDA is untouched.
            using (BlobBus blobB = new BlobBus())
            {
                var blob = blobB.GetEntity(blobID);
                if (blob == null)
                    return null;

                if (blob.BlobValue == null)
                    return null;

                if (blob.BlobValue.GetMimeFromBytes().StartsWith("image"))
                {
                    return blob.BlobValue.ToImageOrDefault();
                }

                return null;
            }
        }


        public int Insert(BlobVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(BlobVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(BlobVO vo)
        {
            return dal.Delete(vo);
        }

        public List<BlobVO> GetById(int Id)
        {
            return dal.GetById(Id);
        }

        public List<Tuple<int, byte[]>> ListOfUsersByFlowProcess(int Flow, int Process)
        {
            return dal.ListOfUsersByFlowProcess(Flow, Process);
        }

        public byte[] GetProfileImage(int UserID)
        {
            return dal.GetProfileImage(UserID);
        }
        IValueObject IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            return Insert(vo as BlobVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return Update(vo as BlobVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return Delete(vo as BlobVO);
        }

        #endregion

        #region IDisposable Members

        void IDisposable.Dispose()
        {

        }
        #endregion
    }
}
