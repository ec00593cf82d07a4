/*
 * Keeps one row of the helpfiles table in memory: the form and subform it belongs to, a topic, a
 * download link and its dates. It adds the SQL reads and writes that fill or change such rows,
 * plus an asynchronous download of the linked file. Queries load the object through
 * InitializeVariables, for one row after select or for each row in getList, while writes go
 * straight to the database by id or by a checked column name. Most database calls open the
 * inherited connection and close it in finally. download starts a WebClient job whose handlers
 * update PROGRESS and STATUS, raise PropertyChanged for binding and finally raise
 * DownloadCompleted.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    using BELNOREL.ExceptionHandling;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Web;
    using toolsSpace;
    using Drawing = System.Drawing;

    #region helpfiles

    public class helpfilesClass : mainDataBase, ICloneable, INotifyPropertyChanged, IDisposable
    {

        #region variables

        private int id;
        private string form;
        private string subform;
        private string topic;
        private string link;
        private DateTime entryDate;
        private DateTime modifyDate;
        private string typeFile;
        private int progress;
        private Drawing.Image fileTypeImage;
        private HelpFileStatus status;
        /// <summary>
        /// Destination of the current download, kept so a cancelled or failed transfer can delete
        /// its partial file.
        /// </summary>
        string ThisDesktopPath;

        #endregion

        #region events

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler DownloadCompleted;

        /// <summary>
        /// Only the TOPIC, PROGRESS and STATUS setters raise this, so binding sees changes to those
        /// three properties alone.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, args);
            }
        }

        /// <summary>
        /// Raised with null event args, so handlers must not read the EventArgs parameter.
        /// </summary>
        private void OnDownloadCompleted()
        {
            if (DownloadCompleted != null)
            {
                DownloadCompleted(this, null);
            }
        }

        #endregion

        #region variables

        /// <summary>
        /// -1 means no progress value has been announced yet for the current download, which forces
        /// the first progress event through.
        /// </summary>
        int lastReportedProgress = -1;
        /// <summary>
        /// Non-null exactly while a download is in flight; download refuses to start a second one
        /// until CleanUp sets this back to null.
        /// </summary>
        WebClient wc = null;

        #endregion

        #region constructors

        public helpfilesClass() { }

        /// <summary>
        /// The setters run before any handler can subscribe, so the PropertyChanged calls from
        /// TOPIC and STATUS reach no one here. The topic passes through
        /// tools.convertArabicToFarsiString before it is stored, and a new object always starts in
        /// the New status.
        /// </summary>
        public helpfilesClass(string _form, string _subForm, string _topic, string _link,
            DateTime _modifyDate)
        {
            try
            {
                this.FORM = _form;
                this.SUB_FORM = _subForm;
                this.TOPIC = tools.convertArabicToFarsiString(_topic);
                this.LINK = _link;
                this.MODIFY_DATE = _modifyDate;
                this.STATUS = HelpFileStatus.New;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.helpfilesClass, subErrors.helpfilesClass_53, exp);
                throw exp;
            }
        }

        /// <summary>
        /// With isSingle true this advances the reader to its first row itself; getList passes
        /// false because it has already called Read. When the reader has no rows, every column
        /// field is reset to its default and false is returned. STATUS and PROGRESS are not touched
        /// either way.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle == true) sdr.Read();

                    id = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, helpfilesEnum.id.ToString());
                    form = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, helpfilesEnum.form.ToString());
                    subform = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, helpfilesEnum.subform.ToString());
                    topic = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, helpfilesEnum.topic.ToString());
                    link = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, helpfilesEnum.link.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime, sdr, helpfilesEnum.entryDate.ToString());
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime, sdr, helpfilesEnum.modifyDate.ToString());
                    typeFile = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, helpfilesEnum.typeFile.ToString());

                    return true;
                }

                this.id = 0;
                this.form = null;
                this.subform = null;
                this.topic = null;
                this.link = null;
                this.entryDate = new DateTime();
                this.modifyDate = new DateTime();
                this.typeFile = null;

                return false;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.helpfilesClass, subErrors.helpfilesClass_1, exp);
                throw exp;
            }
        }

        public helpfilesClass(int _id, string _form, string _subform, string _topic, string _link, string _desktopPath,
            DateTime _entryDate, DateTime _modifyDate, string _typeFile)
        {
            this.id = _id;
            this.form = _form;
            this.subform = _subform;
            this.topic = _topic;
            this.link = _link;
            this.entryDate = _entryDate;
            this.modifyDate = _modifyDate;
            this.typeFile = _typeFile;
        }

        #endregion

        #region cloning methods

        /// <summary>
        /// Copies only the database columns through init; status, progress, event subscribers and
        /// any running download stay with the original.
        /// </summary>
        public object Clone()
        {
            helpfilesClass clone = new helpfilesClass();
            clone.init(this);
            return clone;
        }

        /// <summary>
        /// Each row becomes a new object that shares this object's connection, so later calls on
        /// the items use the same connection. The reader is left open for the caller to close, and
        /// an empty reader gives an empty list rather than null.
        /// </summary>
        public List<helpfilesClass> getList(SqlDataReader sdr)
        {
            List<helpfilesClass> hfc = new List<helpfilesClass>();

            try
            {
                if (sdr.HasRows == true)
                {
                    while (sdr.Read())
                    {
                        helpfilesClass hcc = new helpfilesClass();
                        hcc.con = this.con;
                        hcc.InitializeVariables(sdr, false);
                        hfc.Add(hcc);
                    }
                }
                return (hfc);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.helpfilesClass, subErrors.helpfilesClass_31, exp);
                throw exp;
            }
        }

        public void init(helpfilesClass helpfilesC)
        {
            id = helpfilesC.id;
            form = helpfilesC.form;
            subform = helpfilesC.subform;
            topic = helpfilesC.topic;
            link = helpfilesC.link;
            entryDate = helpfilesC.entryDate;
            modifyDate = helpfilesC.modifyDate;
            typeFile = helpfilesC.typeFile;
        }

        #endregion

        /// <summary>
        /// Accepts a name only if it matches a helpfilesEnum member after trimming and ignoring
        /// case. This is the check that guards every column name pasted into SQL text.
        /// </summary>
        private static bool isColumnName(string name)
        {
            return name != null && Enum.GetNames(typeof(helpfilesEnum)).Any(f => f.ToLower() == name.Trim().ToLower());
        }

        /// <summary>
        /// Each comma-separated part must be a column name, optionally followed by ASC or DESC in
        /// any case. For example, "topic DESC, id" passes, while "topic DESC NULLS" fails on its
        /// three words and a bare "," fails on an empty part.
        /// </summary>
        private static bool isOrderByClause(string clause)
        {
            if (clause == null) return false;

            foreach (string part in clause.Split(','))
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words.Length > 2 || !isColumnName(words[0])) return false;
                if (words.Length == 2 && words[1].ToUpper() != "ASC" && words[1].ToUpper() != "DESC") return false;
            }
            return true;
        }

        /// <summary>
        /// The reader is consumed inside InitializeVariables before finally closes the connection.
        /// The result is false when no row has this id.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string qry = "SELECT * FROM helpfiles WHERE id=@id";

                SqlCommand cmd = new SqlCommand(qry, con);
                cmd.Parameters.AddWithValue("@id", _id);

                this.openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                return (InitializeVariables(sdr, true));
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.helpfilesClass, subErrors.helpfilesClass_3, exp);
                throw exp;
            }
            finally
            {
                this.closeConnection();
            }
        }

        public bool select(string _form,string _subform)
        {
            try
            {
                string qry = "SELECT * FROM helpfiles WHERE form=@form AND subform=@subform";

                SqlCommand cmd = new SqlCommand(qry, con);
                cmd.Parameters.AddWithValue("@form",_form);
                cmd.Parameters.AddWithValue("@subform",_subform);

                this.openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                return (InitializeVariables(sdr, true));
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.helpfilesClass, subErrors.helpfilesClass_3, exp);
                throw exp;
            }
            finally
            {
                this.closeConnection();
            }
        }

        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if (columnName != "" && !isColumnName(columnName)) throw new ArgumentException("columnName");
                if (orderByColumn != "" && !isOrderByClause(orderByColumn)) throw new ArgumentException("orderByColumn");
                if (groupByColumn != "" && !isColumnName(groupByColumn)) throw new ArgumentException("groupByColumn");

                // "WHERE 1=1" lets the optional condition always begin with AND. When grouping,
                // only the grouped column is selected and GROUP BY comes before ORDER BY.
                string qry = "SELECT " + (groupByColumn == "" ? "*" : groupByColumn) + " FROM helpfiles WHERE 1=1 " + (columnName == "" ? "" : " AND " + columnName + "=@cn ") +
                             (groupByColumn == "" ? "" : " GROUP BY " + groupByColumn + " ") +
                             (orderByColumn == "" ? "" : " ORDER BY " + orderByColumn + " ");

                SqlCommand cmd = new SqlCommand(qry, con);
                if (columnName != "") cmd.Parameters.AddWithValue("@cn", value);

                SqlDataReader sdr = cmd.ExecuteReader();

                return (sdr);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.helpfilesClass, subErrors.helpfilesClass_117, exp);
                throw exp;
            }
        }

        /// <summary>
        /// The id comes back through OUTPUT INTO a table variable and the final SELECT, whose first
        /// cell ExecuteScalar returns. A DBNull result becomes -1. The entry and modify dates each
        /// come from a separate server-time call, not from the local clock.
        /// </summary>
        public int insert(string _form, string _subform, string _topic, string _link, string _typeFile)
        {
            try
            {
                string qry = "BEGIN TRANSACTION; DECLARE @output_t TABLE (id int);" +
                    " INSERT INTO helpfiles (form,subform,topic,link,entryDate,modifyDate,typeFile)" +
                    " OUTPUT INSERTED.id INTO @output_t" +
                    " VALUES (@form,@subform,@topic,@link,@entryDate,@modifyDate,@typeFile);" +
                    " SELECT * FROM @output_t; COMMIT;";

                SqlCommand cmd = new SqlCommand(qry, con);

                cmd.Parameters.AddWithValue("@form", _form);
                cmd.Parameters.AddWithValue("@subform", _subform);
                cmd.Parameters.AddWithValue("@topic", _topic);
                cmd.Parameters.AddWithValue("@link", _link);
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                cmd.Parameters.AddWithValue("@typeFile", _typeFile);

                this.openConnection();
                object ob = cmd.ExecuteScalar();
                return ob == DBNull.Value ? -1 : Convert.ToInt32(ob);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.helpfilesClass, subErrors.helpfilesClass_8, exp);
                throw exp;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Changes only subform, topic and link, leaving form and modifyDate as they were. The
        /// return value is the number of rows affected, so an id that does not exist yields 0.
        /// </summary>
        public int update(int _id, string _subform, string _topic, string _link)
        {
            try
            {
                string qry = "UPDATE helpfiles SET subform=@subform,topic=@topic,link=@link WHERE id=@id";

                SqlCommand cmd = new SqlCommand(qry, con);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@subform", _subform);
                cmd.Parameters.AddWithValue("@topic", _topic);
                cmd.Parameters.AddWithValue("@link", _link);

                this.openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.helpfilesClass, subErrors.helpfilesClass_4, exp);
                throw exp;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// The column name is concatenated into the SQL, so an unknown name returns -1 before any
        /// command is built. A null value becomes DBNull.Value, which sets the column to SQL NULL.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(helpfilesEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null) return -1;

                string qry = "UPDATE helpfiles SET " + columnName + "=@cn" +
                            " WHERE id=@id";

                SqlCommand cmd = new SqlCommand(qry, con);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);

                this.openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.helpfilesClass, subErrors.helpfilesClass_109, exp);
                throw exp;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Can change many rows at once: every row whose whereColumnName equals whereValue also
        /// gets a fresh modifyDate. Either column name failing the enum check returns -1 without
        /// touching the database.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(helpfilesEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null) return -1;
                if (Enum.GetNames(typeof(helpfilesEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null) return -1;

                string qry = "UPDATE helpfiles SET " + setColumnName + "=@s, modifyDate=@modifyDate" +
                             " WHERE " + whereColumnName + "=@w";

                SqlCommand cmd = new SqlCommand(qry, con);

                cmd.Parameters.AddWithValue("@s", setValue == null ? DBNull.Value : setValue);
                cmd.Parameters.AddWithValue("@w", whereValue == null ? DBNull.Value : whereValue);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));

                this.openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.helpfilesClass, subErrors.helpfilesClass_154, exp);
                throw exp;
            }
            finally
            {
                this.closeConnection();
            }
        }

        public bool delete(int _id)
        {
            try
            {
                string qry = "DELETE FROM helpfiles WHERE id=@id";

                SqlCommand cmd = new SqlCommand(qry, con);
                cmd.Parameters.AddWithValue("@id", _id);

                this.openConnection();
                return (cmd.ExecuteNonQuery() > 0);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.helpfilesClass, subErrors.helpfilesClass_56, exp);
                throw exp;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// An unrecognised column returns false without running SQL. Otherwise every matching row
        /// is removed, and true means at least one was deleted.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!isColumnName(columnName)) return false;

                string qry = "DELETE FROM helpfiles WHERE " + columnName + "=@cn";

                SqlCommand cmd = new SqlCommand(qry, con);
                cmd.Parameters.AddWithValue("@cn", value);

                this.openConnection();
                return (cmd.ExecuteNonQuery() > 0);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.helpfilesClass, subErrors.helpfilesClass_116, exp);
                throw exp;
            }
            finally
            {
                this.closeConnection();
            }
        }

        #region download

        /// <summary>
        /// Returns false while another download is active, and true when a download starts or when
        /// the target file already exists. In the existing-file case STATUS becomes AlreadyExist at
        /// once and DownloadCompleted is not raised. Missing parent folders are created before the
        /// transfer. If setup throws, the client is released and the status is reset to New before
        /// the exception is passed on.
        /// </summary>
        public bool download(string desktopPath)
        {
            try
            {
                if (wc != null) return false;

                ThisDesktopPath = desktopPath;
                lastReportedProgress = -1;

                if (File.Exists(desktopPath))
                {
                    this.STATUS = HelpFileStatus.AlreadyExist;
                    this.PROGRESS = 100;
                    return true;
                }
                else
                {
                    string directoryPath = Path.GetDirectoryName(desktopPath);
                    if (!string.IsNullOrEmpty(directoryPath) && !Directory.Exists(directoryPath)) Directory.CreateDirectory(directoryPath);

                    wc = new WebClient();
                    Uri uri = new Uri(LINK);

                    wc.DownloadFileCompleted += new AsyncCompletedEventHandler(downloadFileCompleted);
                    wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(downloadFileInProgress);
                    this.STATUS = HelpFileStatus.Downloading;
                    this.PROGRESS = 0;
                    wc.DownloadFileAsync(uri, desktopPath);
                    return true;
                }
            }
            catch (Exception exp)
            {
                CleanUp();
                this.STATUS = HelpFileStatus.New;
                this.PROGRESS = 0;
                ErrorHandler.writeError(classEnum.helpfilesClass, subErrors.helpfilesClass_299, exp);
                throw exp;
            }
        }

        /// <summary>
        /// Does nothing when no download is running. Otherwise completion still arrives through
        /// downloadFileCompleted as cancelled, which deletes the partial file.
        /// </summary>
        public void cancelDownload()
        {
            try
            {
                if (wc != null) wc.CancelAsync();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.helpfilesClass, subErrors.helpfilesClass_309, exp);
                throw exp;
            }
        }

        /// <summary>
        /// Throttles binding updates: below 100, a change of less than 3 points since the last
        /// announced value only updates the field. For example, with 10 announced, 12 is stored
        /// silently while 13 raises PROGRESS and becomes the new mark; 100 and the first event are
        /// always announced.
        /// </summary>
        private void downloadFileInProgress(object sender, DownloadProgressChangedEventArgs e)
        {
            int progress = e.ProgressPercentage;

            if (progress < 100 && lastReportedProgress >= 0 && (progress - lastReportedProgress) < 3)
            {
                this.progress = progress;
            }
            else
            {
                lastReportedProgress = progress;
                this.PROGRESS = progress;
            }
        }

        /// <summary>
        /// A cancel or an error both count as failure, deleting the partial file at ThisDesktopPath
        /// and returning to New with zero progress. CleanUp runs before DownloadCompleted, so a
        /// handler already sees no active client and can call download again.
        /// </summary>
        private void downloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                if (!e.Cancelled && e.Error == null)
                {
                    this.PROGRESS = 100;
                    this.STATUS = HelpFileStatus.AlreadyExist;
                }
                else
                {
                    if (!string.IsNullOrEmpty(ThisDesktopPath) && File.Exists(ThisDesktopPath)) File.Delete(ThisDesktopPath);
                    this.STATUS = HelpFileStatus.New;
                    this.PROGRESS = 0;
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.helpfilesClass, subErrors.helpfilesClass_310, exp);
                this.STATUS = HelpFileStatus.New;
                this.PROGRESS = 0;
            }
            finally
            {
                CleanUp();
                OnDownloadCompleted();
            }
        }

        /// <summary>
        /// Removing freshly created delegates works because delegate equality compares the target
        /// and the method, so the same handlers are detached before the client is disposed.
        /// </summary>
        private void CleanUp()
        {
            if (wc == null) return;

            wc.DownloadFileCompleted -= new AsyncCompletedEventHandler(downloadFileCompleted);
            wc.DownloadProgressChanged -= new DownloadProgressChangedEventHandler(downloadFileInProgress);
            wc.Dispose();
            wc = null;
        }

        #endregion

        #region properties

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public string FORM
        {
            get { return form; }
            set { form = value; }
        }

        public string SUB_FORM
        {
            get { return subform; }
            set { subform = value; }
        }

        public string TOPIC
        {
            get { return topic; }
            set { topic = value; OnPropertyChanged("TOPIC"); }
        }

        public string LINK
        {
            get
            {
                return (link);
            }
            set { link = value; }
        }

        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }

        public DateTime MODIFY_DATE
        {
            get { return modifyDate; }
            set { modifyDate = value; }
        }

        /// <summary>
        /// Derives the extension from the link's last URL segment after URL-decoding, ignoring the
        /// stored typeFile field. For example, a last segment of My%20Guide.PDF decodes to My
        /// Guide.PDF and yields "pdf". Only an empty link short-cuts to ""; a link that is not a
        /// valid absolute URI makes the Uri constructor throw.
        /// </summary>
        public string TYPE_FILE
        {
            get
            {
                if (LINK != "")
                {
                    Uri uri = new Uri(LINK);
                    string filename = System.Web.HttpUtility.UrlDecode(uri.Segments.Last());

                    // File extension
                    string fileNameWE = Path.GetExtension(filename);
                    if (string.IsNullOrEmpty(fileNameWE)) return "";
                    return fileNameWE.Remove(0, 1).ToLower();
                }
                else return "";
            }
        }

        public int PROGRESS
        {
            get { return progress; }
            set { progress = value; OnPropertyChanged("PROGRESS"); }
        }

        /// <summary>
        /// Chooses an icon from the extension that TYPE_FILE reads from the link; any extension not
        /// listed, including an empty one, falls to the generic file image.
        /// </summary>
        public Drawing.Image FILE_TYPE_IMAGE
        {
            get
            {
                switch (TYPE_FILE)
                {
                    case "mp4":
                    case "avi":
                    case "wmv":
                    case "swf":
                        return Properties.Resources.video_16x16_1;

                    case "pdf":
                        return Properties.Resources.pdf1;

                    case "jpg":
                        return Properties.Resources.pdf1;

                    default:
                        return Properties.Resources.file2;
                }
            }
        }

        /// <summary>
        /// Builds a local file name by inserting the modify date, converted by
        /// tools.miladiToShamsiString, between the decoded base name and its extension. For
        /// example, My%20Guide.PDF becomes "My Guide-" followed by the converted date and ".PDF",
        /// so a changed modify date gives a new name.
        /// </summary>
        public string FileName
        {
            get
            {
                if (LINK != "")
                {
                    Uri uri = new Uri(LINK);
                    string filename = System.Web.HttpUtility.UrlDecode(uri.Segments.Last());

                    // File name with out extension
                    string fileNameWE = Path.GetFileNameWithoutExtension(filename);
                    string fileExtension = Path.GetExtension(filename);
                    return (fileNameWE + "-" + tools.miladiToShamsiString(MODIFY_DATE) + fileExtension);
                }
                else return "";
            }
        }

        public HelpFileStatus STATUS
        {
            get { return status; }
            set { status = value; OnPropertyChanged("STATUS"); }
        }
        #endregion

        /// <summary>
        /// Only asks a running download to cancel; the client itself is released later by
        /// downloadFileCompleted through CleanUp.
        /// </summary>
        public void Dispose()
        {
            if (wc != null)
            {
                wc.CancelAsync();
            }
        }
    }

    #endregion
}
