/*
 * Maps rows of the helpfiles table to objects and runs parameterised select, insert, update and
 * delete commands on the inherited connection. Single-row selects load fields through
 * InitializeVariables, and getList builds one object per row from a reader the caller has already
 * opened. Each object can also download its LINK asynchronously with a WebClient to a local path.
 * The progress and completion callbacks update PROGRESS and STATUS, which raise PropertyChanged so
 * bound views refresh, and DownloadCompleted signals success. cancelDownload and Dispose stop the
 * transfer through the shared wc field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.IO;
using System.ComponentModel;
using System.Web;
using HelpFileStatus = BELNOREL.ChapyarBT.BUS.HelpFileStatus;
namespace mChapyar.database_classes
{
    #region helpfiles Database Class Structure
    /// <summary>
    /// One instance is both a row holder and a data-access object. The database methods act on the
    /// table through con, while the download members act on this row's LINK.
    /// </summary>
    public class helpfilesClass : mainDataBase,ICloneable, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Only the TOPIC, PROGRESS and STATUS setters raise this event. Changing the other
        /// properties sends no notification to bound controls.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        // Create the OnPropertyChanged method to raise the event
        private void OnPropertyChanged(string propertyName)
        {
            // Wraps the property name in event args and sends it through the virtual overload, so
            // a subclass can intercept every notification in one place.
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            // The delegate is null while nothing is subscribed, so invoking it without this check
            // would throw.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, args);
            }
        }

        /// <summary>
        /// Raised with null event args, so handlers must not read the second parameter.
        /// </summary>
        private void OnDownloadCompleted()
        {
            if (DownloadCompleted != null)
            {
                DownloadCompleted(this, null);
            }
        }


        #region members
        /// <summary>
        /// These eight fields mirror the helpfiles columns. Clone/init copies them and
        /// InitializeVariables fills them.
        /// </summary>
        int id;
		
		string form;
		
		string subform;
		
		string topic;
		
		string link;
		
		DateTime entryDate;
		
		DateTime modifyDate;
		
		string typeFile;

        /// <summary>
        /// Download percentage from 0 to 100. It is set to 100 when the file already exists and
        /// reset to 0 on cancel or failure.
        /// </summary>
        int progress;
        Image fileTypeImage;
        HelpFileStatus status;
        /// <summary>
        /// Holds the client of the current download so cancelDownload, CleanUp and Dispose can
        /// reach it. It stays null until download takes the network path.
        /// </summary>
        WebClient wc = null;
        /// <summary>
        /// Remembered so the completion handler knows which partial file to delete after a
        /// cancelled or failed transfer.
        /// </summary>
        string ThisDesktopPath;
        public event EventHandler DownloadCompleted;
        #endregion
        #region constructor
        public helpfilesClass()
        {
        }
        /// <summary>
        /// Builds an item that has no database row yet, so id stays 0 and ENTRY_DATE keeps its
        /// default. The topic is passed through convertArabicToFarsiString before it is stored, and
        /// STATUS starts as New.
        /// </summary>
        public helpfilesClass(string _form,string _subForm,string _topic,string _link, DateTime _modifyDate)
        {
            try
            {
                this.FORM = _form;

                this.SUB_FORM = _subForm;

                this.TOPIC = toolsSpace.tools.convertArabicToFarsiString(_topic);

                this.LINK = _link;

                this.MODIFY_DATE = _modifyDate;

                this.STATUS = HelpFileStatus.New;

            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.helpfilesClass, utils_class.subErrors.constructor, ex, false,"");
                throw ex;
            }
        }
        /// <summary>
        /// With isSingle true the reader has not been advanced, so the first row is read here.
        /// getList passes false because its own loop has already called Read. Returns true when the
        /// reader had rows. On an empty reader it resets every column field and returns false.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    // Column names come from helpfilesEnum member names, so renaming an enum
                    // member changes which column is read.
                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32,sdr,helpfilesEnum.id.ToString(),-1,"",false,false,false,false,false);

                    this.form = (string)dataBaseUtils.return_Sdr_value(TypeCode.String,sdr,helpfilesEnum.form.ToString(),-1,"",false,false,false,false,false);

                    this.subform = (string)dataBaseUtils.return_Sdr_value(TypeCode.String,sdr,helpfilesEnum.subform.ToString(),-1,"",false,false,false,false,false);

                    this.topic = (string)dataBaseUtils.return_Sdr_value(TypeCode.String,sdr,helpfilesEnum.topic.ToString(),-1,"",false,false,false,false,false);

                    this.link = (string)dataBaseUtils.return_Sdr_value(TypeCode.String,sdr,helpfilesEnum.link.ToString(),-1,"",false,false,false,false,false);

                    this.entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime,sdr,helpfilesEnum.entryDate.ToString(),-1,"",false,false,false,false,false);

                    this.modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime,sdr,helpfilesEnum.modifyDate.ToString(),-1,"",false,false,false,false,false);

                    this.typeFile = (string)dataBaseUtils.return_Sdr_value(TypeCode.String,sdr,helpfilesEnum.typeFile.ToString(),-1,"",false,false,false,false,false);

                    return true;

                }
                else
                {
                    // The reset keeps an object reused for a failed select from holding the
                    // previous row's values.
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
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.helpfilesClass, utils_class.subErrors.initializeVariables, ex, false,"");
                throw ex;
            }
            
        }

        /// <summary>
        /// Assigns the backing fields directly, so no PropertyChanged is raised. STATUS and
        /// PROGRESS keep their default values.
        /// </summary>
        public helpfilesClass(int _id, string _form, string _subform, string _topic, string _link, string _desktopPath, DateTime _entryDate, DateTime _modifyDate, string _typeFile)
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

        /// <summary>
        /// Copies only the eight column fields through init. Progress, status, the download client
        /// and event subscribers do not carry over to the clone.
        /// </summary>
        public object Clone()
        {
            helpfilesClass newclass = new helpfilesClass();
            newclass.init(this);
            return newclass;
        }

        /// <summary>
        /// Each row becomes a new object that shares this instance's con, so it can run its own
        /// commands. The caller owns the reader and must close it. An empty reader yields an empty
        /// list.
        /// </summary>
        public List<helpfilesClass> getList(SqlDataReader sdr)
        {
            List<helpfilesClass> temp = new List<helpfilesClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        helpfilesClass tempClass = new helpfilesClass();
                        tempClass.con = con;
                        tempClass.InitializeVariables(sdr, false);
                        temp.Add(tempClass);
                    }
                }
                return temp;
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.helpfilesClass, utils_class.subErrors.getList, ex, false,"");
                throw ex;
            }
        }

        #region initializing

        /// <summary>
        /// Field-by-field copy of the column values from helpfilesC. No PropertyChanged is raised.
        /// </summary>
        public void init(helpfilesClass helpfilesC)
        {
        	this.id = helpfilesC.id;
            
        	this.form = helpfilesC.form;
            
        	this.subform = helpfilesC.subform;
            
        	this.topic = helpfilesC.topic;
            
        	this.link = helpfilesC.link;
            
        	this.entryDate = helpfilesC.entryDate;
            
        	this.modifyDate = helpfilesC.modifyDate;
            
        	this.typeFile = helpfilesC.typeFile;
            
        }

        #endregion

        #region methods

        #region select

        /// <summary>
        /// Returns false and clears the fields when no row has this id. The connection is closed in
        /// finally whether the read succeeds or throws.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string query = "SELECT * FROM helpfiles WHERE id=@id";
                SqlCommand cmd =new SqlCommand(query,con);
                
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);

            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.helpfilesClass, utils_class.subErrors.selectWithUniqueColumn, ex, false,"");
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Only the first matching row is loaded, because InitializeVariables reads once in single
        /// mode. Returns false when the pair is not found.
        /// </summary>
        public bool select(string _form,string _subform)
        {
            try
            {
                string query = "SELECT * FROM helpfiles WHERE form=@form AND subform=@subform";
                SqlCommand cmd =new SqlCommand(query,con);
                
                cmd.Parameters.AddWithValue("@form", _form);
                cmd.Parameters.AddWithValue("@subform", _subform);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);

            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.helpfilesClass, utils_class.subErrors.selectWithUniqueColumn, ex, false,"");
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null,string orderByColumn = "",string groupByColumn = "")
        {
            try
            {
                // columnName is concatenated into the SQL, so it is first matched
                // case-insensitively against helpfilesEnum names. An unknown name throws
                // ArgumentException, which is logged and rethrown below.
                if (columnName != "" && Enum.GetNames(typeof(helpfilesEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    throw new ArgumentException("Unknown column name", "columnName");
                // "WHERE 1=1" lets the optional filter always be appended with a leading AND.
                string query = "SELECT * FROM helpfiles WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd =new SqlCommand(query,con);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;

            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.helpfilesClass, utils_class.subErrors.selectRelToColumn, ex, false,"");
                throw ex;
            }
        }


        #endregion

        #region insert

        /// <summary>
        /// Both entryDate and modifyDate are taken from get_server_current_dateTime rather than the
        /// local clock. OUTPUT INSERTED.id returns the new row's id, or -1 when that value is
        /// DBNull.
        /// </summary>
        public int insert(string _form , string _subform , string _topic , string _link , string _typeFile)
        {
            try
            {
                string query = "INSERT INTO helpfiles (form,subform,topic,link,entryDate,modifyDate,typeFile) OUTPUT INSERTED.id VALUES (@form,@subform,@topic,@link,@entryDate,@modifyDate,@typeFile)";
                SqlCommand cmd =new SqlCommand(query,con);
                
                cmd.Parameters.AddWithValue("@form", _form);
                
                cmd.Parameters.AddWithValue("@subform", _subform);
                
                cmd.Parameters.AddWithValue("@topic", _topic);
                
                cmd.Parameters.AddWithValue("@link", _link);
                
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                
                cmd.Parameters.AddWithValue("@typeFile", _typeFile);
                
                openConnection();
                object idd = cmd.ExecuteScalar();
                int result = idd == DBNull.Value ? -1 : Convert.ToInt32(idd);
                return result;

            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.helpfilesClass, utils_class.subErrors.ordinaryInsert, ex, false,"");
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        #endregion

        #region update

        /// <summary>
        /// form is not part of this update. Returns the number of rows changed, which is 0 when no
        /// row has _id.
        /// </summary>
        public int update(int _id , string _subform , string _topic , string _link)
        {
            try
            {
                string query = "UPDATE helpfiles SET subform=@subform,topic=@topic,link=@link WHERE id=@id";
                SqlCommand cmd =new SqlCommand(query,con);

                cmd.Parameters.AddWithValue("@id", _id);
                
                cmd.Parameters.AddWithValue("@subform", _subform);
                
                cmd.Parameters.AddWithValue("@topic", _topic);
                
                cmd.Parameters.AddWithValue("@link", _link);

                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;

            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.helpfilesClass, utils_class.subErrors.updateWithUniqueColumn, ex, false,"");
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// An unknown column returns -1 without running a command. Callers can tell that apart from
        /// 0, which means no row had the id.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(helpfilesEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                string query = "UPDATE helpfiles SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand cmd =new SqlCommand(query,con);

                cmd.Parameters.AddWithValue("@id", _id);

                cmd.Parameters.AddWithValue("@cn", value);


                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;

            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.helpfilesClass, utils_class.subErrors.updateColumn, ex, false,"");
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Both column names are checked against helpfilesEnum before concatenation, and either
        /// check failing returns -1. The command can change many rows, and it stamps modifyDate on
        /// each one.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(helpfilesEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(helpfilesEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;
                string query = "UPDATE helpfiles SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand cmd =new SqlCommand(query,con);

                // A null setValue becomes DBNull.Value, so the column is written as SQL NULL.
                cmd.Parameters.AddWithValue("@s", setValue == null? DBNull.Value : setValue);

                // A null whereValue becomes "column = NULL", which under standard SQL NULL
                // comparison matches no rows.
                cmd.Parameters.AddWithValue("@w", whereValue==null? DBNull.Value : whereValue);

                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));

                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;

            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.helpfilesClass, utils_class.subErrors.updateColumnRelateToColumn, ex, false,"");
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        #endregion

        #region delete

        /// <summary>
        /// Returns true when at least one row was removed, and false when no row had the id.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string query = "DELETE FROM helpfiles WHERE id=@id";
                SqlCommand cmd =new SqlCommand(query,con);
                
                cmd.Parameters.AddWithValue("@id", _id);
                
                openConnection();
                return cmd.ExecuteNonQuery() > 0 ? true : false;

            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.helpfilesClass, utils_class.subErrors.deleteWithUniqueCloumn, ex, false,"");
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// An unknown column returns false without touching the table. Otherwise every row whose
        /// column equals value is removed, and true means at least one was.
        /// </summary>
        public bool deleteRelToColumn(string columnName,object value)
        {
            try
            {
                if (Enum.GetNames(typeof(helpfilesEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return false;
                string query = "DELETE FROM helpfiles WHERE " + columnName + "=@cn";
                SqlCommand cmd =new SqlCommand(query,con);

                cmd.Parameters.AddWithValue("@cn", value);
                
                openConnection();
                return cmd.ExecuteNonQuery() > 0 ? true : false;

            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.helpfilesClass, utils_class.subErrors.deleteRelToColumn, ex, false,"");
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        #endregion
        /// <summary>
        /// If a file already exists at desktopPath, no network call is made; the item is marked
        /// AlreadyExist at 100 percent. Otherwise the transfer starts in the background and the
        /// method returns at once. The outcome arrives later through downloadFileCompleted.
        /// </summary>
        public bool download(string desktopPath)
        {
            try
            {
                ThisDesktopPath = desktopPath; 

                bool result = false;
                if (File.Exists(desktopPath))
                {
                    STATUS = HelpFileStatus.AlreadyExist;
                    this.PROGRESS = 100;
                    result = true;
                }
                else
                {
                    using (WebClient firstClient = this.wc = new WebClient())
                    {
                        wc = new WebClient();

                        // LINK must be an absolute URI, or Uri throws UriFormatException, which is
                        // logged and rethrown.
                        Uri URL = new Uri( LINK);
                        // Handlers are attached before DownloadFileAsync starts, so no progress or
                        // completion event is missed.
                        wc.DownloadFileCompleted += downloadFileCompleted;
                        wc.DownloadProgressChanged += downloadFileInProgress;


                        STATUS = HelpFileStatus.Downloading;

                        wc.DownloadFileAsync(URL, desktopPath);

                        result = true;
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.helpfilesClass, utils_class.subErrors.download, ex, false,"");
                throw ex;
            }
        }

        /// <summary>
        /// CancelAsync makes the client report completion with Cancelled set. downloadFileCompleted
        /// then deletes the partial file and returns STATUS to New. Before any download has started
        /// wc is null and nothing happens.
        /// </summary>
        public void cancelDownload()
        {
            try
            {
                if (wc != null)
                {
                    wc.CancelAsync();
                    this.PROGRESS = 0;
                }
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.helpfilesClass, utils_class.subErrors.cancelDownload, ex, false,"");
                throw ex;
            }
        }
        /// <summary>
        /// ProgressPercentage runs from 0 to 100. Each report goes through the PROGRESS setter and
        /// raises PropertyChanged.
        /// </summary>
        void downloadFileInProgress(object sender, DownloadProgressChangedEventArgs e)
        {
            PROGRESS = e.ProgressPercentage;
        }

        /// <summary>
        /// On success DownloadCompleted fires first, so its handlers still see STATUS as
        /// Downloading. STATUS is then set twice, giving subscribers two notifications, and it ends
        /// as AlreadyExist, the same state download sets for an existing file.
        /// </summary>
        private void downloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                if (!e.Cancelled && e.Error == null)
                {

                    OnDownloadCompleted();

                    
 
                    STATUS = HelpFileStatus.DownloadComplete;

                    STATUS = HelpFileStatus.AlreadyExist;

                }
                else
                {
                    // A cancelled or failed transfer drops the client and its handlers. It then
                    // removes whatever was written to ThisDesktopPath; File.Delete does not throw
                    // when no file exists.
                    CleanUp();

                    File.Delete(ThisDesktopPath);

       


                    // Resetting to New at 0 percent lets the same item be downloaded again.
                    STATUS = HelpFileStatus.New;
                    PROGRESS = 0;
                }
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.helpfilesClass, utils_class.subErrors.downloadFileCompleted, ex, false,"");
                throw ex;
            }
        }

        /// <summary>
        /// Disposes the current client and detaches both handlers, so the next download attaches to
        /// a fresh client.
        /// </summary>
        void CleanUp()
        {

            wc.Dispose();

            wc.DownloadFileCompleted -= downloadFileCompleted;
            wc.DownloadProgressChanged -= downloadFileInProgress;
        }


        #endregion

        #region getters & setters
        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public string FORM
        {
            get { return this.form; }
            set { this.form = value; }
        }

        public string SUB_FORM
        {
            get { return this.subform; }
            set { this.subform = value; }
        }

        public string TOPIC
        {
            get { return this.topic; }
            set { this.topic = value; OnPropertyChanged("TOPIC"); }
        }

        public string LINK
        {
            get { return this.link; }
            set { this.link = value; }
        }

        public DateTime ENTRY_DATE
        {
            get { return this.entryDate; }
            set { this.entryDate = value; }
        }

        public DateTime MODIFY_DATE
        {
            get { return this.modifyDate; }
            set { this.modifyDate = value; }
        }

        public string TYPE_FILE
        {
            get {
                if (LINK != "")
                {
                    Uri uriResult = new Uri(LINK);
                    string fileName = HttpUtility.UrlDecode(uriResult.Segments.Last());
                    string ext = Path.GetExtension(fileName);
                    return ext.Remove(0, 1).ToLower(); 
                }
                else
                    return "";
            }
        }

        public int PROGRESS
        {
            get { return this.progress; }
            set { this.progress = value; OnPropertyChanged("PROGRESS"); }
        }

        /// <summary>
        /// Picks an icon from TYPE_FILE. The four video extensions share one icon, and any unlisted
        /// extension gets the generic file icon.
        /// </summary>
        public Image FILE_TYPE_IMAGE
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
        /// Appends MODIFY_DATE, converted by miladiToShamsiString, between the base name and the
        /// extension. "Guide.pdf" thus becomes "Guide-" + that date string + ".pdf", so files with
        /// different modify dates get distinct local names.
        /// </summary>
        public string FileName
        {
            get
            {
                if (LINK != "")
                {
                    Uri uriResult = new Uri(LINK );
                    string fileName = HttpUtility.UrlDecode(uriResult.Segments.Last());
                    string name = Path.GetFileNameWithoutExtension(fileName);
                    string ext = Path.GetExtension(fileName);
                    return name + "-" + toolsSpace.tools.miladiToShamsiString(MODIFY_DATE, true, false, false) + ext;
                }
                else
                    return "";

            }
        }
        /// <summary>
        /// Each assignment raises PropertyChanged, even when the new value equals the current one.
        /// </summary>
        public HelpFileStatus STATUS
        {
            get { return this.status; }
            set { this.status = value; OnPropertyChanged("STATUS"); }
        }

        #endregion


        /// <summary>
        /// Only cancels a running download; the completion handler then runs with Cancelled set and
        /// removes the partial file. The database connection is not touched here.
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
