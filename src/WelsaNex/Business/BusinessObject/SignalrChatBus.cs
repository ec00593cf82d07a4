/*
 * Business-layer access to chat messages, plus conversion of message lists into tables for
 * display. Each query method creates a fresh SignalrChatDA, gets a DataTable, and turns each row
 * into a SignalrChatVO through Initialize, keeping row order. Insert and read-state updates are
 * handed to the DA in the same way. The ConvertTo methods shape such lists into a four-column
 * table (id, Message, Seen, SendDate); the two that show names load all users through UserBus on
 * every call and look up sender and receiver ids there. The IBusinessObject members all throw
 * NotSupportedException, so generic CRUD through that interface cannot be used here.
 */
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using System.Reflection;
using WelsaNex.Business.ValueObject;
using WelsaNex.DataAccess;

namespace WelsaNex.Business.BusinessObject
{
    public partial class SignalrChatBus : IBusinessObject
    {
        /// <summary>
        /// Returns every message from SelectAllSignalrChat in the table's row order; an empty table
        /// gives an empty list.
        /// </summary>
        public List<SignalrChatVO> GetAllSignalrChat()
        {
            List<WelsaNex.Business.ValueObject.SignalrChatVO> list = new List<SignalrChatVO>();
            DataTable dt = new DataTable();
            SignalrChatDA dal = new SignalrChatDA();
            dt = dal.SelectAllSignalrChat();
            // Select() with no filter returns all rows as an array; every query method below
            // reuses this pattern.
            DataRow[] rows = dt.Select();

            foreach (var item in rows)
            {
                SignalrChatVO vo = new WelsaNex.Business.ValueObject.SignalrChatVO();
                vo.Initialize(item);
                list.Add(vo);
            }
            return list;

        }

        #region Methods


        /// <summary>
        /// List ==> DataTable
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable ToDataTable<T>(List<T> items)
        {
            // The table is named after T, and each column is added by name only, so each one is a
            // string column named after a public instance property.
            var tb = new DataTable(typeof(T).Name);
            PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (var prop in props)
            {
                tb.Columns.Add(prop.Name);
            }
            foreach (T item in items)
            {
                // A new values array is built for each item in the same order as props, so each
                // value lands in the column of its own property.
                var values = new object[props.Length];
                for (var i = 0; i < props.Length; i++)
                {
                    values[i] = props[i].GetValue(item, null);
                }
                tb.Rows.Add(values);
            }
            return tb;
        }

        /// <summary>
        /// آماده سازی لیست برای نمایش در پنل پیامها
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public DataTable ConvertToDatatable(List<SignalrChatVO> list, int _userid = -1)
        {
            DataTable dt = new DataTable();
            // Seen is false only for messages whose Sender equals _userid and true for all others,
            // because flag is reset to true after each row. For example, with _userid 5, a message
            // from 5 gets false and one from 8 gets true. With the default -1, every row is true
            // unless a sender id is -1.
            bool flag = true;
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("Message", typeof(string));
            dt.Columns.Add("Seen", typeof(bool));
            dt.Columns.Add("SendDate", typeof(DateTime));

            foreach (SignalrChatVO item in list)
            {
                DataRow row = dt.NewRow();
                // Id goes through its string form and int.Parse, so it must print as a whole
                // number or the call throws.
                row["id"] = int.Parse(item.Id.ToString());
                row["Message"] = item.Message;
                // SendDate is converted with Convert.ToDateTime, so it must be a date or a string
                // the current culture can parse.
                row["SendDate"] = Convert.ToDateTime(item.SendDate);
                if (item.Sender == _userid) //فقط پیامهای دیگران شامل خواندن
                    flag = false;
                row["Seen"] =flag ;
                dt.Rows.Add(row);
                flag= true;
            }
            return dt;
        }

        /// <summary>
        /// آماده سازی لیست برای نمایش در پنل پیامهای خوانده نشده
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public DataTable ConvertToDatatableMessages(List<SignalrChatVO> list, int _userid = -1)
        {
            DataTable dt = new DataTable();
            #region گرفتن لیست کاربران
            // All users are fetched once per call, and then each message scans the whole user list
            // twice, once for the sender and once for the receiver.
            UserBus usBus = new UserBus();
            List<UserVO> userlist = new List<UserVO>();
            userlist = usBus.GetAll();
            string sendername = string.Empty;
            string recievername = string.Empty;
            #endregion

            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("Message", typeof(string));
            dt.Columns.Add("Seen", typeof(bool));
            dt.Columns.Add("SendDate", typeof(DateTime));

            foreach (SignalrChatVO item in list)
            {
                DataRow row = dt.NewRow();
                row["id"] = int.Parse(item.Id.ToString());
                sendername = string.Empty;
                recievername = string.Empty;

                // If a sender or receiver id is not in the user list, the name stays empty,
                // because sendername and recievername are reset for each message.
                foreach (UserVO u in userlist)
                {
                    // The loop does not stop at the first match, so if an id appears twice in the
                    // user list, the last name found is used.
                    if (u.Id == item.Sender)
                    {
                        sendername = u.Name;
                    }
                }
                foreach (UserVO u in userlist)
                {
                    if (u.Id == item.Reciever)
                    {
                        recievername = u.Name;
                    }
                }
                // The text puts a line naming the sender and then the receiver above the message,
                // separated by a newline.
                row["Message"] ="از "+sendername+ " به "+ recievername+"\n"+item.Message;
                row["SendDate"] = Convert.ToDateTime(item.SendDate);
                // Every row here is marked unseen, whatever the message's own read state or the
                // value of _userid.
                row["Seen"] = false;
                dt.Rows.Add(row);
            }

            return dt;
        }



        /// <summary>
        /// Builds the same table as ConvertToDatatableMessages, with the same empty name
        /// when a user id is not found.
        /// </summary>
        public DataTable ConvertToDatatableNonDescript(List<SignalrChatVO> list)
        {
            DataTable dt = new DataTable();
            #region گرفتن لیست کاربران
            // The user list is loaded again on each call; nothing is cached between this method
            // and ConvertToDatatableMessages.
            UserBus usBus = new UserBus();
            List<UserVO> userlist = new List<UserVO>();
            userlist = usBus.GetAll();
            string sendername = string.Empty;
            string recievername = string.Empty;
            #endregion

            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("Message", typeof(string));
            dt.Columns.Add("Seen", typeof(bool));
            dt.Columns.Add("SendDate", typeof(DateTime));

            foreach (SignalrChatVO item in list)
            {
                DataRow row = dt.NewRow();
                row["id"] = int.Parse(item.Id.ToString());
                sendername = string.Empty;
                recievername = string.Empty;

                foreach (UserVO u in userlist)
                {
                    if (u.Id == item.Sender)
                    {
                        sendername = u.Name;
                    }
                }
                foreach (UserVO u in userlist)
                {
                    if (u.Id == item.Reciever)
                    {
                        recievername = u.Name;
                    }
                }
                row["Message"] = "از " + sendername + " به " + recievername + "\n" + item.Message;
                row["SendDate"] = Convert.ToDateTime(item.SendDate);
                row["Seen"] = false;
                dt.Rows.Add(row);
            }

            return dt;
        }


        /// <summary>
        /// تبدیل لیست به نوع جدول برای نمایش در گریدویو
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public DataTable ConvertListToDataTable(List<string[]> list)
        {
            // New table.
            DataTable table = new DataTable();

            // Get max columns.
            int columns = 0;
            // Width is the length of the longest array. An empty list gives a table with no
            // columns and no rows.
            foreach (var array in list)
            {
                if (array.Length > columns)
                {
                    columns = array.Length;
                }
            }

            // Add columns.
            for (int i = 0; i < columns; i++)
            {
                // Columns added with no arguments get default names (Column1, Column2, ...) and
                // string type.
                table.Columns.Add();
            }

            // Add rows.
            foreach (var array in list)
            {
                // A shorter array fills only the first columns and leaves the rest unset. For
                // example, arrays of length 2 and 3 give three columns, with the first row's third
                // cell empty.
                table.Rows.Add(array);
            }

            return table;
        }
        #endregion








        /// <summary>
        /// from and to are passed unchanged to SelectPrivateSignalrChat, which decides which
        /// messages match.
        /// </summary>
        public List<SignalrChatVO> SelectPrivateSignalrChat(int from, int to)
        {
            List<WelsaNex.Business.ValueObject.SignalrChatVO> list = new List<SignalrChatVO>();
            DataTable dt = new DataTable();
            SignalrChatDA dal = new SignalrChatDA();
            dt = dal.SelectPrivateSignalrChat(from, to);
            DataRow[] rows = dt.Select();

            foreach (var item in rows)
            {
                SignalrChatVO vo = new WelsaNex.Business.ValueObject.SignalrChatVO();
                vo.Initialize(item);
                list.Add(vo);
            }
            return list;

        }
        /// <summary>
        /// Only the sender id and message text reach the DA; the matching rules live in
        /// SelectSenderNonDescript.
        /// </summary>
        public List<SignalrChatVO> GetSenderNonDescript(int from, string message)
        {
            List<WelsaNex.Business.ValueObject.SignalrChatVO> list = new List<SignalrChatVO>();
            DataTable dt = new DataTable();
            SignalrChatDA dal = new SignalrChatDA();
            dt = dal.SelectSenderNonDescript(from, message);
            DataRow[] rows = dt.Select();

            foreach (var item in rows)
            {
                SignalrChatVO vo = new WelsaNex.Business.ValueObject.SignalrChatVO();
                vo.Initialize(item);
                list.Add(vo);
            }
            return list;
        }
        public List<SignalrChatVO> GetRecieverNonDescript(int to, string message)
        {
            List<WelsaNex.Business.ValueObject.SignalrChatVO> list = new List<SignalrChatVO>();
            DataTable dt = new DataTable();
            SignalrChatDA dal = new SignalrChatDA();
            dt = dal.SelectRecieverNonDescript(to, message);
            DataRow[] rows = dt.Select();

            foreach (var item in rows)
            {
                SignalrChatVO vo = new WelsaNex.Business.ValueObject.SignalrChatVO();
                vo.Initialize(item);
                list.Add(vo);
            }
            return list;
        }

        /// <summary>
        /// message defaults to null and is passed to the DA as is, null included.
        /// </summary>
        public List<SignalrChatVO> SelectPrivateChatByMessage(int from, int to, string message = null)
        {
            List<WelsaNex.Business.ValueObject.SignalrChatVO> list = new List<SignalrChatVO>();
            DataTable dt = new DataTable();
            SignalrChatDA dal = new SignalrChatDA();
            dt = dal.SelectPrivateChatByMessage(from, to, message);
            DataRow[] rows = dt.Select();

            foreach (var item in rows)
            {
                SignalrChatVO vo = new WelsaNex.Business.ValueObject.SignalrChatVO();
                vo.Initialize(item);
                list.Add(vo);
            }
            return list;
        }


        /// <summary>
        /// The search text goes straight to SearchInAllMessage; no trimming or empty check happens
        /// here.
        /// </summary>
        public List<SignalrChatVO> SearchInAllMessage(string _message)
        {
            List<WelsaNex.Business.ValueObject.SignalrChatVO> list = new List<SignalrChatVO>();
            DataTable dt = new DataTable();
            SignalrChatDA dal = new SignalrChatDA();
            dt = dal.SearchInAllMessage(_message);
            DataRow[] rows = dt.Select();

            foreach (var item in rows)
            {
                SignalrChatVO vo = new WelsaNex.Business.ValueObject.SignalrChatVO();
                vo.Initialize(item);
                list.Add(vo);
            }
            return list;
        }




        public List<SignalrChatVO> SelectSelfSignalrChat(int userId)
        {
            List<WelsaNex.Business.ValueObject.SignalrChatVO> list = new List<SignalrChatVO>();
            DataTable dt = new DataTable();
            SignalrChatDA dal = new SignalrChatDA();
            dt = dal.SelectSelfSignalrChat(userId);
            DataRow[] rows = dt.Select();

            foreach (var item in rows)
            {
                SignalrChatVO vo = new WelsaNex.Business.ValueObject.SignalrChatVO();
                vo.Initialize(item);
                list.Add(vo);
            }
            return list;
        }


        public List<SignalrChatVO> SelectSelfChatByMessage(int userId,string _message)
        {
            List<WelsaNex.Business.ValueObject.SignalrChatVO> list = new List<SignalrChatVO>();
            DataTable dt = new DataTable();
            SignalrChatDA dal = new SignalrChatDA();
            dt = dal.SelectSelfChatByMessage(userId,_message);
            DataRow[] rows = dt.Select();

            foreach (var item in rows)
            {
                SignalrChatVO vo = new WelsaNex.Business.ValueObject.SignalrChatVO();
                vo.Initialize(item);
                list.Add(vo);
            }
            return list;
        }


        /// <summary>
        /// Returns what SelectUnreadMessage gives for this receiver id; the read state is not
        /// changed here.
        /// </summary>
        public List<SignalrChatVO> GetUnreadMessage(int reciever)
        {
            List<WelsaNex.Business.ValueObject.SignalrChatVO> list = new List<SignalrChatVO>();
            DataTable dt = new DataTable();
            SignalrChatDA dal = new SignalrChatDA();
            dt = dal.SelectUnreadMessage(reciever);
            DataRow[] rows = dt.Select();

            foreach (var item in rows)
            {
                SignalrChatVO vo = new WelsaNex.Business.ValueObject.SignalrChatVO();
                vo.Initialize(item);
                list.Add(vo);
            }
            return list;

        }
        public List<SignalrChatVO> SelectPublicSignalrChat()
        {
            List<WelsaNex.Business.ValueObject.SignalrChatVO> list = new List<SignalrChatVO>();
            DataTable dt = new DataTable();
            SignalrChatDA dal = new SignalrChatDA();
            dt = dal.SelectPublicSignalrChat();
            DataRow[] rows = dt.Select();

            foreach (var item in rows)
            {
                SignalrChatVO vo = new WelsaNex.Business.ValueObject.SignalrChatVO();
                vo.Initialize(item);
                list.Add(vo);
            }
            return list;
        }


        /// <summary>
        /// result starts at -1 and is replaced by whatever dal.Insert returns, so any value the DA
        /// produces, including -1, comes back unchanged.
        /// </summary>
        public int InsertChat(int from, int to, string message, bool isread,DateTime datetime)
        {
            int result = -1;
            SignalrChatDA dal = new SignalrChatDA();
            result = dal.Insert(from, to, message, isread, datetime);

            return result;
        }


        /// <summary>
        /// Sets the read flag of the single message with this id to the given value.
        /// </summary>
        public void UpdateIsRead(int id, bool isread)
        {
            SignalrChatDA dal = new SignalrChatDA();
            dal.UpdateIsRead(id, isread);
        }

        /// <summary>
        /// The receiver comes first and the sender second, the reverse of InsertChat's from and to
        /// order.
        /// </summary>
        public void UpdateToSeen(int reciever, int sender)
        {
            SignalrChatDA dal = new SignalrChatDA();
            dal.UpdateToSeen(reciever, sender);
        }

        #region IBusinessObject Members

        WelsaNex.IValueObjectNS.IValueObject IBusinessObject.GetEntity(int id)
        {
            // This class supports no generic CRUD; callers must use the typed chat methods above,
            // and all four interface members throw.
            throw new System.NotSupportedException();
        }
        int IBusinessObject.Insert(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            throw new System.NotSupportedException();
        }
        bool IBusinessObject.Update(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            throw new System.NotSupportedException();
        }
        bool IBusinessObject.Delete(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            throw new System.NotSupportedException();
        }

        #endregion
    }
}
