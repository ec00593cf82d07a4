/*
 * Keeps the SMS body patterns of the DefaultSMSBody table, using Dapper on a connection taken from
 * MainDBEmptyClass.DisposableConnection. It offers single-row CRUD, checked by ModelIsValid, plus
 * listing, text search and a read-only check by checksum. When built with a WebClient,
 * GetOnlineSmsPatterns starts an asynchronous download. The completion handler then parses the
 * JSON, matches remote entries to local rows by Guid, and bulk-inserts new rows, bulk-updates
 * changed ones and bulk-deletes local rows the service no longer returns. Finally it upserts a
 * cache entry stamped with the server time. Only the WebClient constructor makes the online sync
 * usable.
 */
using static BELNOREL.ChapyarBT.mainDataBase;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.Enums;
using BELNOREL.Tools;
using BELNOREL.Tools.WebTools;
using Dapper;
using DapperExtensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using Z.Dapper.Plus;
using BELNOREL.ChapyarBT;

namespace WelsaNex.Business.BusinessObject
{
    public sealed class DefaultSmsBodyBus : IBusinessObject, IDisposable
    {
        private static Logger _logger = LogManager.GetCurrentClassLogger();
        private SqlConnection _connection;
        private readonly WebClient _webClient;

        public DefaultSmsBodyBus()
        {
            // Both constructors take the connection from here; the parameterless one leaves
            // _webClient null, so GetOnlineSmsPatterns then throws.
            _connection = MainDBEmptyClass.DisposableConnection;
        }

        public DefaultSmsBodyBus(WebClient webClient) : this()
        {
            _webClient = webClient;
            // Subscribed once per instance, so every completed string download on this client is
            // handled by the sync routine below.
            _webClient.DownloadStringCompleted += WebClient_DownloadStringCompleted;
            _webClient.Headers.Add("user-agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.0.3705;)");
            _webClient.Headers.Add(HttpRequestHeader.ContentType, "	application/json; charset=utf-8");
        }

        #region Implements IBussinessObject

        public bool Delete(IValueObject vo)
        {
            if (ModelIsValid(vo))
            {
                var parameters = new DynamicParameters();
                parameters.Add("@id", ((DefaultSmsBodyVO)vo).Id);
                // Returns true when at least one row was removed; false both for a failed
                // validation and for an id with no row.
                var affectedRows = _connection.Execute("Delete from DefaultSMSBody where id = @id", parameters);
                return affectedRows > 0;
            }
            return false;
        }

        public void Dispose()
        {
            _logger.Info("DefaultSmsBodyBusis disposing");
        }

        public IValueObject GetEntity(int id)
        {
            var parameters = new DynamicParameters();
            parameters.Add("@id", id);
            // Yields null when no row has that id.
            return _connection.QueryFirstOrDefault<DefaultSmsBodyVO>("SELECT * FROM DefaultSMSBody WHERE id = @id", parameters);
        }

        public int Insert(IValueObject vo)
        {
            if (ModelIsValid(vo))
                return _connection.Insert((DefaultSmsBodyVO) vo);

            // -1 means the model failed validation: it is not a DefaultSmsBodyVO, or its Body is
            // null or empty.
            return -1;
        }

        public bool Update(IValueObject vo)
        {
            if (ModelIsValid(vo))
                return _connection.Update((DefaultSmsBodyVO) vo);

            return false;
        }

        #endregion

        public List<DefaultSmsBodyVO> GetSmsPatterns()
        {
            var x = _connection.Query<DefaultSmsBodyVO>("SELECT * FROM defaultSMSBody");
            // Returns every row, unfiltered; the sync handler relies on this full list to find
            // local matches.
            return x.AsList();
        }

        public bool IsServiceLinePattern(string pattern)
        {
            // The table is searched by the checksum SmsPatternTools computes from the text, not by
            // the text itself, so the stored Checksum column must be produced the same way.
            var checksum = SmsPatternTools.GenerateChecksum(pattern);
            var parameters = new DynamicParameters();
            parameters.Add("@checksum", checksum);
            var result = _connection.QueryFirstOrDefault<DefaultSmsBodyVO>("SELECT * FROM DefaultSMSBody WHERE checksum = @checksum", parameters);
            var returnStatus = result?.IsReadonly;
            // No row with that checksum gives false rather than an error.
            if(returnStatus==null)
                return false;
            return (bool)returnStatus;
        }

        public List<DefaultSmsBodyVO> GetSmsPatterns(string input)
        {
            var parameters = new DynamicParameters();
            parameters.Add("@searchStr", input);
            // The input goes into LIKE as given, so the caller supplies any wildcards, for example
            // "%hello%". It is matched against body and title joined by one space.
            var x = _connection.Query<DefaultSmsBodyVO>("SELECT * FROM defaultSMSBody WHERE(body + ' ' + title LIKE @searchStr)", parameters);
            return x.AsList();
        }

        public void GetOnlineSmsPatterns()
        {
            if (_webClient==null)
                throw new NullReferenceException();
            // Returns at once; the results are applied later in WebClient_DownloadStringCompleted,
            // and the query string carries the product code from dataBaseInfo.
            _webClient.DownloadStringAsync(new Uri($"https://api.smspatterns.example/message-pattern?productCode={dataBaseInfo.ProductCode}"));
        }

        private void WebClient_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            // On a transport error the error is only logged at Debug level, and the local table
            // and cache are left untouched.
            if (e.Error!=null)
            {
                _logger.Debug(e.Error);
                return;
            }
            var newPatterns = new List<DefaultSmsBodyVO>();
            // The Dapper Plus mapping must be set before the bulk calls below. It points them at
            // defaultSMSBody and leaves IsReadonly and PatternName out of the written columns.
            DapperPlusManager.Entity<DefaultSmsBodyVO>().Table("defaultSMSBody").Ignore(x => new { IsReadonly = x.IsReadonly, PatternName = x.PatternName });
            var result = JObject.Parse(e.Result);

            var returnCode = result.SelectToken("meta").SelectToken("code").Value<int>();
            // Any meta code other than 200 ends the sync with no database or cache change.
            if (returnCode != 200)
            {
                return;
            }
            var validPatterns = result["data"].Children();
            // Rows with an empty Guid or checksum are filtered out here, so the sync never
            // matches, updates or deletes them.
            var localPatterns = GetSmsPatterns().Where(p => p.Guid != Guid.Empty && !string.IsNullOrEmpty(p.Checksum));

            var remotePatterns = new List<MessagePatternApiVO>();
            var modifiedPatterns = new List<DefaultSmsBodyVO>();

            foreach (var validPatternToken in validPatterns)
            {
                var validPattern = JsonConvert.DeserializeObject<MessagePatternApiVO>(validPatternToken.ToString());
                remotePatterns.Add(validPattern);
                Guid patternGuid;
                // A failed parse leaves patternGuid as Guid.Empty. Such an entry matches nothing
                // in localPatterns and is therefore added as a new row.
                Guid.TryParse(validPattern.Id, out patternGuid);

                var localPattern =
                    localPatterns.FirstOrDefault(
                        p => p.Guid.Equals(patternGuid));

                if (localPattern == null)
                {
                    // EntryDate and ModifyDate both take the server's current time, not the local
                    // clock.
                    newPatterns.Add(new DefaultSmsBodyVO
                    {
                        Body = validPattern.Text,
                        Checksum = validPattern.Checksum,
                        Guid = patternGuid,
                        Title = validPattern.Name,
                        PatternType = (SmsPatternTypes)validPattern.Type,
                        EntryDate = BELNOREL.ChapyarBT.dataBaseUtils.get_server_current_dateTime(),
                        ModifyDate = BELNOREL.ChapyarBT.dataBaseUtils.get_server_current_dateTime()
                    });
                } else if (isDifferent(localPattern, validPattern))
                {
                    // These assignments change the same object that localPatterns yields, so the
                    // later ToList passed to RemoveInvalidPatterns sees the new values.
                    localPattern.Body = validPattern.Text;
                    localPattern.Checksum = validPattern.Checksum;
                    localPattern.Title = validPattern.Name;
                    localPattern.PatternType = (SmsPatternTypes)validPattern.Type;
                    localPattern.ModifyDate = BELNOREL.ChapyarBT.dataBaseUtils.get_server_current_dateTime();
                    modifiedPatterns.Add(localPattern);
                }
            }

            // The bulk calls are skipped when there is nothing to insert or update.
            if (newPatterns.Any())
                Insert(newPatterns);

            if (modifiedPatterns.Any())
                Update(modifiedPatterns);

            RemoveInvalidPatterns(remotePatterns, localPatterns.ToList());
            // The cache entry is refreshed after every successful sync, even when nothing changed,
            // with the server time as its value.
            CacheBus.GetInstance().UpsertCache(new CacheVO 
                                                {
                                                    KeyColumn = "DefaultSmsBodyVO",
                                                    RefID = -1,
                                                    RefType = (int)refTypeEnum.DefaultSmsMessage,
                                                    ValueColumn = BELNOREL.ChapyarBT.dataBaseUtils.get_server_current_dateTime().ToString()
                                                }
                                              );
        }

        /// <summary>
        /// Body text is not compared. If only Text differs while checksum, name and type are equal,
        /// the row is not updated.
        /// </summary>
        private static bool isDifferent(DefaultSmsBodyVO localPattern, MessagePatternApiVO validPattern)
        {
            return localPattern.Checksum != validPattern.Checksum
                || localPattern.Title != validPattern.Name
                || (int)localPattern.PatternType != validPattern.Type;
        }

        /// <summary>
        /// Whatever is left in localPatterns after removing the rows whose Guid the service still
        /// returned gets bulk-deleted. An id that is not a Guid matches no local row, as in the
        /// earlier loop.
        /// </summary>
        private void RemoveInvalidPatterns(List<MessagePatternApiVO> validPatterns, List<DefaultSmsBodyVO> localPatterns)
        {
            validPatterns.ForEach(validPattern =>
            {
                Guid patternGuid;
                Guid.TryParse(validPattern.Id, out patternGuid);
                var localPattern = localPatterns.FirstOrDefault(p => patternGuid == p.Guid);
                if (localPattern != null)
                {
                    localPatterns.Remove(localPattern);
                }
            });
            // When every local row was matched, BulkDelete receives an empty list.
            Delete(localPatterns);
        }
        /// <summary>
        /// These list overloads are chosen by argument type over the public IValueObject ones, and
        /// they skip ModelIsValid.
        /// </summary>
        private void Insert(List<DefaultSmsBodyVO> newPatterns)
        {
            _connection.BulkInsert(newPatterns);
        }
        private void Update(List<DefaultSmsBodyVO> modifiedPatterns)
        {
            _connection.BulkUpdate(modifiedPatterns);
        }
        private void Delete(List<DefaultSmsBodyVO> removedPatterns)
        {
            _connection.BulkDelete(removedPatterns);
        }
        /// <summary>
        /// The compiler fills callerName with the calling member's name, so the public Insert,
        /// Update and Delete each get their own rule. For example, Update with Id 0 fails. Any
        /// other caller only needs a non-null DefaultSmsBodyVO.
        /// </summary>
        private bool ModelIsValid(IValueObject vo, [CallerMemberName]string callerName = "")
        {
            bool valid = false;
            var model = vo as DefaultSmsBodyVO;
            if (model != null)
            {
                valid = true;
                switch (callerName)
                {
                    case "Insert":
                        if (string.IsNullOrEmpty(model.Body))
                            valid = false;
                        break;
                    case "Update":
                        if (string.IsNullOrEmpty(model.Body) || model.Id <= 0)
                            valid = false;
                        break;
                    case "Delete":
                        if (!(model.Id > 0))
                            valid = false;
                        break;
                    default:
                        break;
                }
            }
            return valid;
        }
    }
}
