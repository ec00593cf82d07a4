/*
 * Drives an SMS account over a JSON REST service through one static HttpClient. Login posts the
 * credentials and completes an OTP exchange through the mediator when the reply asks for one. It
 * then stores the returned access token as the client's default Authorization header. The credit,
 * number, receive and send calls each post a request DTO carrying the user type that GetUserType
 * fetches once and caches in a static field. Calls block on .Result, so failures arrive wrapped in
 * AggregateException; the login and number calls retry transient network failures through
 * ExecuteWithFibonacciRetry.
 */
using BELNOREL.SMS.DTO;
using BELNOREL.SMS.Strategies.Abstraction;
using BELNOREL.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using BELNOREL.Enums;
using System.Collections.Generic;
using BELNOREL.Tools.WebTools;
using System.Diagnostics;
using BELNOREL.ExceptionHandling;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BELNOREL.SMS.Properties;

namespace BELNOREL.SMS.Strategies.Drivers
{
    public sealed class MizbanPayamakVer2 : WebBasedSMS
    {
        /// <summary>
        /// Shared by every instance. Login and VerifyOtp overwrite its default Authorization
        /// header, so the most recent login by any instance sets the token that all later requests
        /// carry.
        /// </summary>
        static readonly HttpClient client;
        /// <summary>
        /// Its length gives ExecuteWithFibonacciRetry five attempts. After a transient failure on
        /// attempt n it sleeps for the n-th entry, e.g. 200 ms after attempt 3.
        /// </summary>
        static readonly int[] fibonacciRetryDelaysMs = new[] { 100, 100, 200, 300, 500 };

        private readonly string userName;
        private readonly string password;
        private readonly ILoginInteractionMediator mediator;

        /// <summary>
        /// Cached user type, where 0 means not yet known. Because it is static, all instances share
        /// it whatever their credentials, and TestCredentials resets it for all of them.
        /// </summary>
        static int userType;

        /// <summary>
        /// Queries the server only while the cache is 0. A reply without userAccess converts to 0,
        /// the same as a real 0, so the next call asks again. Nothing is caught here: transient
        /// failures reach the caller after five attempts, and all others at once.
        /// </summary>
        private int GetUserType()
        {
            if (userType == 0)
            {
                GlobalLogHelper.AddLog("[smsManager][MizbanPayamakVer2] GetUserType started.");
                string result = ExecuteWithFibonacciRetry(
                    () => PostLoginOtp("GetUserType"),
                    "GetUserType");

                JObject jObject = JObject.Parse(result);
                userType = Convert.ToInt16(jObject.GetValue("userAccess"));
                GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] GetUserType completed. userType={userType}.");
            }
            return userType;
        }

        /// <summary>
        /// Returns false on any failure, including parse errors, rather than throwing; the cached
        /// userType is cleared first, so these credentials are always sent to the server.
        /// </summary>
        public bool TestCredentials()
        {
            try
            {
                GlobalLogHelper.AddLog("[smsManager][MizbanPayamakVer2] TestCredentials started.");
                userType = 0;
                // The value is discarded. An HTTP error status, a network failure or an unparsable
                // reply all throw and land in the catch.
                _ = GetUserType();
                GlobalLogHelper.AddLog("[smsManager][MizbanPayamakVer2] TestCredentials completed successfully.");
                return true;
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] TestCredentials failed. Type={ex.GetType().Name}, Message={ex.GetBaseException().Message}");
                return false;
            }
        }

        /// <summary>
        /// Runs once, before the type is first used. The timeout setting is read only at that
        /// point, so later changes to it leave the shared client as it was.
        /// </summary>
        static MizbanPayamakVer2()
        {
            client = new HttpClient();
            client.BaseAddress = new Uri("https://services.mizbansms.com");
            client.Timeout = TimeSpan.FromSeconds(Settings.Default.HttpClientTimeout);
            GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] HttpClient initialized. BaseAddress={client.BaseAddress}, TimeoutSeconds={client.Timeout.TotalSeconds}.");
        }

        /// <summary>
        /// The credentials also go to the base constructor; this class keeps its own copies for
        /// building request bodies.
        /// </summary>
        public MizbanPayamakVer2(string userName, string password, string smsNumber, ILoginInteractionMediator mediator)
            : base(userName, password, smsNumber)
        {
            this.userName = userName;
            this.password = password;
            this.mediator = mediator;
        }

        /// <summary>
        /// Returns -1 when no credit could be read. Only AggregateException, the form that failures
        /// of the blocking waits take, is retried, for up to three attempts. Any other exception is
        /// logged and ends the loop, such as the HttpRequestException from EnsureSuccessStatusCode
        /// for an error status or a FormatException from a non-numeric body.
        /// </summary>
        public override double GetCredit()
        {
            GlobalLogHelper.AddLog("[smsManager][MizbanPayamakVer2] GetCredit started.");
            int num = 3; // Maximum number of retries
            double result = -1; // Default value in case of failure

            for (int retry = 1; retry <= num; retry++)
            {
                try
                {
                    GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] GetCredit attempt {retry}/{num} PostAsync started.");
                    // GetUserType runs inside the try. An AggregateException it rethrows is
                    // retried here, and an error status from it ends the loop.
                    var requestDto = new CreditsRequest { Username = userName, Password = password, UserType = GetUserType() };
                    var jsonContent = requestDto.ToJson();
                    var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");
                    var response = client.PostAsync("/api/Customer/Credites", content).Result;
                    GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] GetCredit attempt {retry}/{num} PostAsync returned. StatusCode={response.StatusCode}.");
                    response.EnsureSuccessStatusCode();

                    var responseBody = response.Content.ReadAsStringAsync().Result;
                    GlobalLogHelper.AddLog("[smsManager][MizbanPayamakVer2] GetCredit completed successfully.");
                    // The body is parsed with the current culture, e.g. "1250.5" gives 1250.5
                    // where '.' is the decimal separator.
                    result = Convert.ToDouble(responseBody);
                    break; // Exit the loop on success
                }
                catch (AggregateException aggEx)
                {
                    GlobalLogHelper.AddLog($"Attempt {retry} failed: {aggEx.Message}. Retrying...");
                    if (retry == num)
                    {
                        GlobalLogHelper.AddLog("Maximum retry attempts reached. Unable to get credit.");
                        GlobalLogHelper.AddExceptionLog(aggEx);
                        break;
                    }
                    // Waits 100 ms after attempt 1 and 200 ms after attempt 2; attempt 3 breaks
                    // before reaching this line.
                    Thread.Sleep(retry * 100);
                }
                catch (Exception ex)
                {
                    GlobalLogHelper.AddExceptionLog(ex);
                    break; // Exit the loop for other types of exceptions
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the number field of each sMSNumberList entry, skipping entries that lack one, or
        /// null on an HTTP error status or network failure. The body holds no username or password,
        /// so the only credentials the server receives are in the Authorization header that Login
        /// left on the shared client.
        /// </summary>
        public override List<string> GetNumbers()
        {
            try
            {
                GlobalLogHelper.AddLog("[smsManager][MizbanPayamakVer2] GetNumbers started.");
                // The whole request, GetUserType included, is the retried action, so a transient
                // failure repeats all of it. An error status is not transient and fails after one
                // attempt.
                string responseBody = ExecuteWithFibonacciRetry(() =>
                {
                    GlobalLogHelper.AddLog("[smsManager][MizbanPayamakVer2] GetNumbers PostAsync started.");
                    var requestDto = new SMSNumberListRequest { Adv = true, RouteType = 0, ShareSMSNumber = true, UserType = GetUserType() };
                    var jsonContent = requestDto.ToJson();

                    var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");
                    var response = client.PostAsync("/api/Message/SMSNumberList", content).Result;
                    GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] GetNumbers PostAsync returned. StatusCode={response.StatusCode}.");
                    response.EnsureSuccessStatusCode();

                    return response.Content.ReadAsStringAsync().Result;
                }, "GetNumbers");

                var numbers = new List<string>();
                JObject jObject = JObject.Parse(responseBody);
                JArray jArray = (JArray)jObject["sMSNumberList"];

                foreach (var item in jArray)
                {
                    JObject jo = (JObject)item;
                    if (jo.TryGetValue("number", out JToken rawNumber))
                        numbers.Add(rawNumber.ToString());
                }

                GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] GetNumbers completed. Count={numbers.Count}.");
                return numbers;
            }
            catch (Exception exp) when (exp is HttpRequestException || exp is AggregateException)
            {
                // A network failure or timeout comes out of the blocking waits as an
                // AggregateException and is reported the same way.
                GlobalLogHelper.AddExceptionLog(exp);
                return null;
            }
        }

        /// <summary>
        /// Posts the credentials with transient retries, caches userAccess, then branches on
        /// hasOtp. Without OTP, the reply's accessToken becomes the shared Authorization header.
        /// With OTP, the server is asked to send a code, the mediator supplies it, and VerifyOtp
        /// installs the token. HTTP error statuses and network failures become a failure status
        /// through ToLoginFailureStatus; other exceptions, such as a reply that isn't JSON, leave
        /// Login.
        /// </summary>
        public override MessageStatus Login()
        {
            var totalStopwatch = Stopwatch.StartNew();
            GlobalLogHelper.AddLog("[smsManager][MizbanPayamakVer2] Login started.");

            try
            {
                string result = ExecuteWithFibonacciRetry(
                    () => PostLoginOtp("Login"),
                    "Login");

                JObject jObject = JObject.Parse(result);
                // Caching the user type here spares later requests a separate GetUserType call.
                userType = Convert.ToInt16(jObject.GetValue("userAccess"));
                // A missing hasOtp converts to false and takes the path without OTP.
                bool hasOtp = Convert.ToBoolean(jObject.GetValue("hasOtp"));

                if (hasOtp)
                {
                    GlobalLogHelper.AddLog("[smsManager][MizbanPayamakVer2] Login requires OTP.");
                    // The catch filter below doesn't take ArgumentNullException, so this exception
                    // leaves Login instead of becoming a failure status.
                    if (mediator == null)
                        throw new ArgumentNullException("Login interaction mediator has not been initialized.");

                    // Order matters: the server must send the code before the mediator is asked
                    // for it, and VerifyOtp needs that code. Neither OTP call is retried.
                    GetOtp();
                    GlobalLogHelper.AddLog("[smsManager][MizbanPayamakVer2] Requesting OTP from mediator.");
                    string otp = mediator.RequestOtp();
                    GlobalLogHelper.AddLog("[smsManager][MizbanPayamakVer2] OTP received from mediator.");
                    VerifyOtp(otp);
                    totalStopwatch.Stop();
                    GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] Login completed with OTP. elapsedMs={totalStopwatch.ElapsedMilliseconds}.");
                    // Both success paths report UNKNOWN_RESULT.
                    return new MessageStatus { STATUS = smsStatusEnum.UNKNOWN_RESULT };
                }
                else
                {
                    // The token is passed as the header's scheme with no parameter, so requests
                    // carry the bare token as the Authorization value.
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(jObject.GetValue("accessToken").ToString());
                    totalStopwatch.Stop();
                    GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] Login completed without OTP. elapsedMs={totalStopwatch.ElapsedMilliseconds}.");
                    return new MessageStatus { STATUS = smsStatusEnum.UNKNOWN_RESULT };
                }
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is AggregateException)
            {
                // A network failure or timeout comes out of the blocking waits as an
                // AggregateException and is reported the same way.
                totalStopwatch.Stop();
                GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] Login failed. elapsedMs={totalStopwatch.ElapsedMilliseconds}, Message={ex.GetBaseException().Message}");
                GlobalLogHelper.AddExceptionLog(ex);
                return ToLoginFailureStatus(ex);
            }
        }

        /// <summary>
        /// Unlike EnsureSuccessStatusCode, an error status here throws an HttpRequestException
        /// whose message starts with the numeric code and includes the body. ToLoginFailureStatus
        /// later reads the code from that message. A response with no content is read as an empty
        /// body.
        /// </summary>
        private string PostLoginOtp(string operationName)
        {
            GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] {operationName} PostAsync loginOtp started.");
            var requestDto = new LoginRequest { MobileNumber = userName, Password = password };
            var jsonContent = requestDto.ToJson();
            var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");

            var response = client.PostAsync("/api/Authentication/loginOtp", content).Result;
            GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] {operationName} PostAsync loginOtp returned. StatusCode={response.StatusCode}.");
            string body = response.Content == null ? string.Empty : response.Content.ReadAsStringAsync().Result;

            if (!response.IsSuccessStatusCode)
                throw new HttpRequestException(FormatHttpError(response, body));

            return body;
        }

        /// <summary>
        /// Example: a 401 reply gives the message "401 Unauthorized" plus the body, so the return
        /// code is "401". A message that doesn't start with digits, such as one from
        /// EnsureSuccessStatusCode in VerifyOtp, gives an empty code.
        /// </summary>
        private static MessageStatus ToLoginFailureStatus(Exception ex)
        {
            string details = ex.GetBaseException().Message ?? string.Empty;
            return new MessageStatus(smsStatusEnum.NOT_RECEIVED_STATUS, ExtractLeadingStatusCode(details), details);
        }

        /// <summary>
        /// Builds "&lt;code&gt; &lt;reason&gt;" and adds a CRLF and the body when the body isn't
        /// empty. A 500 with no reason phrase and no body gives "500 InternalServerError".
        /// </summary>
        private static string FormatHttpError(HttpResponseMessage response, string body)
        {
            int statusCode = (int)response.StatusCode;
            string reason = string.IsNullOrEmpty(response.ReasonPhrase) ? response.StatusCode.ToString() : response.ReasonPhrase;

            if (string.IsNullOrEmpty(body))
                return statusCode + " " + reason;

            return statusCode + " " + reason + "\r\n" + body;
        }

        /// <summary>
        /// Counts the leading digits: "403 Forbidden" gives "403", while "Error 403", null or empty
        /// input give an empty string.
        /// </summary>
        private static string ExtractLeadingStatusCode(string details)
        {
            if (string.IsNullOrEmpty(details))
                return string.Empty;

            int index = 0;
            while (index < details.Length && char.IsDigit(details[index]))
                index++;

            return index > 0 ? details.Substring(0, index) : string.Empty;
        }

        /// <summary>
        /// Retries only the exceptions that IsTransientNetworkException accepts; any other
        /// exception leaves, unchanged, on its first occurrence. After the last transient failure
        /// the same exception is rethrown, so callers catch the types they would see without
        /// retries.
        /// </summary>
        private T ExecuteWithFibonacciRetry<T>(Func<T> action, string operationName)
        {
            Exception lastException = null;
            var overallStopwatch = Stopwatch.StartNew();

            for (int attempt = 1; attempt <= fibonacciRetryDelaysMs.Length; attempt++)
            {
                var attemptStopwatch = Stopwatch.StartNew();

                try
                {
                    GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] {operationName} attempt {attempt}/{fibonacciRetryDelaysMs.Length} started.");
                    var result = action();
                    attemptStopwatch.Stop();
                    overallStopwatch.Stop();
                    GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] {operationName} attempt {attempt}/{fibonacciRetryDelaysMs.Length} completed. attemptMs={attemptStopwatch.ElapsedMilliseconds}, totalMs={overallStopwatch.ElapsedMilliseconds}.");
                    return result;
                }
                catch (Exception ex) when (IsTransientNetworkException(ex))
                {
                    attemptStopwatch.Stop();
                    lastException = ex;
                    GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] {operationName} transient failure on attempt {attempt}/{fibonacciRetryDelaysMs.Length}. attemptMs={attemptStopwatch.ElapsedMilliseconds}, Message={ex.GetBaseException().Message}");

                    if (attempt == fibonacciRetryDelaysMs.Length)
                        break;

                    Thread.Sleep(fibonacciRetryDelaysMs[attempt - 1]);
                }
            }

            overallStopwatch.Stop();
            GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] {operationName} failed after retries. totalMs={overallStopwatch.ElapsedMilliseconds}.");
            throw lastException ?? new Exception($"MizbanPayamakVer2.{operationName} failed with unknown error.");
        }

        /// <summary>
        /// Judges the innermost exception, so an AggregateException from .Result is classed by what
        /// it wraps. It counts as transient if it is a WebException with NameResolutionFailure or
        /// its message holds one of three phrases, ignoring case. Error statuses and HttpClient
        /// timeouts, which surface as task cancellation, match none of these and are not retried.
        /// </summary>
        private static bool IsTransientNetworkException(Exception ex)
        {
            if (ex == null)
                return false;

            var baseException = ex.GetBaseException();
            if (baseException is WebException webException &&
                webException.Status == WebExceptionStatus.NameResolutionFailure)
            {
                return true;
            }

            var message = baseException.Message ?? "";
            if (message.IndexOf("An error occurred while sending the request", StringComparison.OrdinalIgnoreCase) >= 0)
                return true;

            if (message.IndexOf("The remote name could not be resolved", StringComparison.OrdinalIgnoreCase) >= 0)
                return true;

            if (message.IndexOf("NameResolutionFailure", StringComparison.OrdinalIgnoreCase) >= 0)
                return true;

            return false;
        }

        /// <summary>
        /// Sends the mobile number and the code, without the password, and installs the returned
        /// accessToken the same way Login does. A rejected code throws from
        /// EnsureSuccessStatusCode, and Login turns that into a failure status with an empty return
        /// code.
        /// </summary>
        private void VerifyOtp(string otp)
        {
            GlobalLogHelper.AddLog("[smsManager][MizbanPayamakVer2] VerifyOtp PostAsync started.");
            var requestDto = new LoginRequest { MobileNumber = userName, Otp = otp };
            var jsonContent = requestDto.ToJson();
            var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");

            var response = client.PostAsync("/api/Authentication/VerifyOtp", content).Result;
            GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] VerifyOtp PostAsync returned. StatusCode={response.StatusCode}.");
            response.EnsureSuccessStatusCode();
            string body = response.Content.ReadAsStringAsync().Result;
            JObject jObject = JObject.Parse(body);
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(jObject.GetValue("accessToken").ToString());
            GlobalLogHelper.AddLog("[smsManager][MizbanPayamakVer2] VerifyOtp completed.");
        }

        /// <summary>
        /// Asks the server to send a one-time code. Only a success status is checked; the reply
        /// body is ignored.
        /// </summary>
        private void GetOtp()
        {
            GlobalLogHelper.AddLog("[smsManager][MizbanPayamakVer2] GetOtp PostAsync started.");
            var requestDto = new LoginRequest { MobileNumber = userName, Password = password };
            var jsonContent = requestDto.ToJson();
            var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");

            var response = client.PostAsync("/api/Authentication/GetOtp", content).Result;
            GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] GetOtp PostAsync returned. StatusCode={response.StatusCode}.");
            response.EnsureSuccessStatusCode();
            GlobalLogHelper.AddLog("[smsManager][MizbanPayamakVer2] GetOtp completed.");
        }

        /// <summary>
        /// Reached through SMSBase.ReceiveMessage and its queue. Sends a request with Count 10 and
        /// maps each entry's mobile, from, txt and date fields into an SMSContent. A missing or
        /// empty recieveMessageArrays gives an empty list, while an HTTP error status or network
        /// failure gives null, so callers can tell no messages from a failed fetch.
        /// </summary>
        protected override List<SMSContent> ReceiveSms()
        {
            try
            {
                GlobalLogHelper.AddLog("[smsManager][MizbanPayamakVer2] ReceiveSms PostAsync started.");
                var requestDto = new RecieveMessageRequest { Username = userName, Password = password, UserType = GetUserType(), Count = 10 };
                var jsonContent = requestDto.ToJson();
                var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");

                var response = client.PostAsync("/api/Customer/RecieveMessageArray", content).Result;
                GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] ReceiveSms PostAsync returned. StatusCode={response.StatusCode}.");
                response.EnsureSuccessStatusCode();

                var body = response.Content.ReadAsStringAsync().Result;
                var jObject = JObject.Parse(body);
                var recievedMessages = (JArray)jObject["recieveMessageArrays"];
                var result = new List<SMSContent>();
                if (recievedMessages == null || recievedMessages.Count == 0)
                    return result;

                foreach (var item in recievedMessages)
                {
                    var jo = (JObject)item;
                    result.Add(new SMSContent(jo.GetValue("mobile").ToString(),
                                              jo.GetValue("from").ToString(),
                                              jo.GetValue("txt").ToString(),
                                              Convert.ToDateTime(jo.GetValue("date")),
                                              1));
                }
                GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] ReceiveSms completed. Count={result.Count}.");

                return result;
            }
            catch (Exception exp) when (exp is HttpRequestException || exp is AggregateException)
            {
                // A network failure or timeout comes out of the blocking waits as an
                // AggregateException and is reported the same way.
                GlobalLogHelper.AddExceptionLog(exp);
                return null;
            }
        }

        /// <summary>
        /// Reached through SMSBase.SendSMSMessage after its number check. Posts the credentials,
        /// the user type, the sender number and a single recipient, with Api derived from the
        /// sender number by a helper. The reply is a bracketed number: "[123456]" trims to
        /// "123456", parses as Int64 and maps to a status and its name, and the trimmed text
        /// becomes RETURN_CODE. Network failures and error statuses give SEND_FAILED.
        /// </summary>
        protected override MessageStatus SendMessage(string phoneNumber, string messageBody)
        {
            try
            {
                GlobalLogHelper.AddLog("[smsManager][MizbanPayamakVer2] SendMessage PostAsync started.");
                var requestDto = new SendSmsRequest
                {
                    Username = userName,
                    Password = password,
                    UserType = GetUserType(),
                    From = SmsNumber,
                    Message = messageBody,
                    To = new[] { phoneNumber },
                    Api = MizbanPayamakHelper.GetSMSProviderAPI(SmsNumber).ToInt()
                };
                var jsonContent = requestDto.ToJson();
                var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");

                var response = client.PostAsync("/api/Customer/SendSMS", content).Result;
                GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] SendMessage PostAsync returned. StatusCode={response.StatusCode}.");
                response.EnsureSuccessStatusCode();

                var responseBody = response.Content.ReadAsStringAsync().Result;
                var result = responseBody.Trim(new char[2] { '[', ']' });
                smsStatusEnum appropriateSmsStatus = BELNOREL.Enums.smsStatusEnumManager.getAppropriateSmsStatus(Int64.Parse(result));
                GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] SendMessage completed. ReturnCode={result}, Status={appropriateSmsStatus}.");
                return new MessageStatus
                {
                    STATUS = appropriateSmsStatus,
                    SMS_CONTENT = new SMSContent(SmsNumber, phoneNumber, messageBody, DateTime.Now, 1),
                    MESSAGE = smsStatusEnumManager.getNameStatic(appropriateSmsStatus),
                    RETURN_CODE = result.ToString()
                };
            }
            catch (Exception exp) when (exp is HttpRequestException || exp is AggregateException)
            {
                GlobalLogHelper.AddLog($"[smsManager][MizbanPayamakVer2] SendMessage failed. Message={exp.GetBaseException().Message}");
                // A network failure or timeout comes out of the blocking waits as an
                // AggregateException and fails the same way. Failure status carries an empty
                // return code, unlike login failures, which extract one.
                return new MessageStatus(smsStatusEnum.SEND_FAILED, "", exp.GetBaseException().Message);
            }
        }
    }
}
