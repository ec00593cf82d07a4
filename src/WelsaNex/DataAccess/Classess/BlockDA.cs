/*
 * Reads and writes rows of the Blocks table through Dapper and DapperExtensions, each method
 * wrapping its call in a using block on the inherited DisposableConnection. Insert, GetEntity,
 * Update and Delete map a BlockVO straight to a row. GetByTitle also pulls icon data through a
 * left join, and GetReservedSectionType lists the section types that blocks already hold.
 */
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using Dapper;
using DapperExtensions;
using System.Collections.Generic;
using System.Linq;

namespace WelsaNex.DataAccess.Classess
{
    public class BlockDA : mainDataBase , IDataAccess
    {
        public int Insert(BlockVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Insert(vo);
            }

        }
        public BlockVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Get<BlockVO>(id);
            }
        }
        public bool Update(BlockVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Update(vo);
            }
        }
        public bool Delete(BlockVO vo)
        {

            using (DisposableConnection)
            {
                return DisposableConnection.Delete(vo);
            }
        }

        public List<BlockVO> GetByTitle(string Title)
        {
            using (DisposableConnection)
            {
                // A null title becomes an empty string, so the pattern is '%%' and every block
                // matches. The left join keeps blocks without an icon, and their IconBase64 comes
                // back null.
                var list0 = DisposableConnection.Query<BlockVO>(@"select [Blocks].* ,icons.base64 as IconBase64  from [dbo].[Blocks]  left join icons on icons.id = Blocks.icon_id where Blocks.title like '%' + @Title + '%'", new { Title = Title ?? "" }).ToList();

                return list0;
            }
        }


        public List<int> GetReservedSectionType(int exceptBlockID=-1)
        {
            using (DisposableConnection)
            { 

                // -1 means nothing is excluded. For example, exceptBlockID 5 appends " and id <>
                // 5", so block 5's own section type is left out of the list.
                string exceptID = exceptBlockID==-1 ? "" : " and id <> " + exceptBlockID;

                return DisposableConnection.Query<int>(@"select sectionType from [dbo].[Blocks] where  sectionType  is not null "+ exceptID).ToList();
            }
        }

    }
}
