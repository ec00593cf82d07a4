using BELNOREL.Tools;
using BELNOREL.Tools.ThreadTools;
using BELNOREL.TypeExtension;
using mChapyar;
using mChapyar.database_classes;
using mChapyar.utils_class;
using System;
using System.ComponentModel;
using System.Diagnostics;
using TLSharp.Core.Network;

namespace smsManager
{
    public partial class frmTelegramSendReceive : Telerik.WinControls.UI.RadForm
    {
        #region sendParallel telegram
        /// <summary>
        /// Runs as a BackgroundWorker DoWork handler and does nothing unless the form is running.
        /// Only one pass may run at a time; the TelegramyarIsExecuting flag makes overlapping calls
        /// return at once.
        /// </summary>
        async internal void sendParallel(object sender, DoWorkEventArgs e)
        {
            if (this.IsRunning)
            {
                // An earlier pass is still working through the queue, so this call leaves without
                // touching the database.
                if (this.TelegramyarIsExecuting)
                {
                    return;
                }
                var trc = new TelegramRequestsClass();
                try
                {
                    // The flag is set before any work and cleared only in the finally block, so
                    // the next pass can start even if this one throws.
                    this.TelegramyarIsExecuting = true;
                    trc.openConnection();
                    // The pending list is read once and the connection closed straight away.
                    // Requests queued after this point wait for the next pass.
                    var waitingRequests = trc.getList(trc.selectWaitingForExecuteRequests());
                    trc.closeConnection();
                    int sendCount = 0;
                    int SimilarRequestsCount = 0;
                    TelegramRequestsClass lastReq = null;
                    var sendTime = new Stopwatch();
                    sendTime.Start();
                    // Stopping the form ends the loop before the next request but never interrupts
                    // the request in progress.
                    foreach (var req in waitingRequests)
                    {
                        Random rndRobot = new Random();
                        if (this.IsRunning == false)
                            break;
                        try
                        {
                            switch (req.TELEGRAM_REQUEST_TYPE)
                            {
                                case TelegramRequestTypeEnum.ADD_MEMBER:
                                    // Adding a contact always waits a fixed 5 seconds first.
                                    System.Threading.Thread.Sleep(TimeSpan.FromSeconds(5));
                                    ImportContact(req);
                                    break;
                                case TelegramRequestTypeEnum.Robot_Text:
                                    SendRobotTextAsync(req);
                                    break;
                                case TelegramRequestTypeEnum.Robot_Image:
                                case TelegramRequestTypeEnum.Robot_Document:
                                    SendRobotImageAsync(req);
                                    break;
                                case TelegramRequestTypeEnum.LOCAL_TLGRM_TXT:
                                    // User-account sends wait a random 1 to 9 seconds first, since
                                    // Random.Next excludes its upper bound. Bot sends get no such
                                    // pause.
                                    System.Threading.Thread.Sleep(TimeSpan.FromSeconds(rndRobot.Next(1, 10)));
                                    SendTelegramyarText(req);
                                    break;
                                case TelegramRequestTypeEnum.LOCAL_TLGRM_IMAGE:
                                case TelegramRequestTypeEnum.LOCAL_TLGRM_DOCUMENT:
                                    System.Threading.Thread.Sleep(TimeSpan.FromSeconds(rndRobot.Next(1, 10)));
                                    SendTelegramyarImageOrDocument(req);
                                    break;
                            }
                            // A run of similar consecutive requests adds a longer pause. After
                            // three matches the code sleeps 40 to 60 seconds and restarts the
                            // count.
                            if (IsSimilar(req, lastReq))
                                SimilarRequestsCount++;
                            if (SimilarRequestsCount >= 3)
                            {
                                ThreadHelper.RandomSleep(40, 60);
                                SimilarRequestsCount = 0;

                            }

                            // The anti-flood delay comes from the registry and defaults to 60
                            // seconds. With 60, every processed request is followed by a 60 to 65
                            // second pause.
                            var waitingSec = RegistryClass.GetInt(RegistryVariables.mChapyarTelegramAntifloodWaitingSeconds_int.ToString(), 60);
                            ThreadHelper.RandomSleep(waitingSec, waitingSec + 5);

                            // The count and last request advance only when no exception was
                            // thrown, so a failed request never counts toward the similarity run.
                            sendCount++;
                            lastReq = req;
                        }
                        catch (TLSharp.Core.Network.FloodException fl)
                        {
                            // A flood error is written to the request as its result: the time it
                            // was handled plus a message showing the wait the server asked for.
                            trc.updateColumn(req.ID, TelegramRequestsEnum.reply_time_sent.ToString(), dataBaseUtils.get_server_current_dateTime(""));
                            trc.updateColumn(req.ID, TelegramRequestsEnum.reply_cut_on_sms.ToString(), "به دلیل استفاده از این شماره تلگرام در چند نرم‌افزار تلگرامی مختلف بعد از گذشت " + fl.TimeToWait.getHumanReadableTime() + " می‌توانید از تلگرامیار استفاده کنید");
                            errorHandler.writeError(classEnum.telegram, subErrors.parallelSend, fl);

                            // The thread blocks for the full wait the server requested before it
                            // reconnects.
                            System.Threading.Thread.Sleep(fl.TimeToWait);
                            try
                            {
                                string result = "";
                                // The old client is disposed and cleared so the next init builds a
                                // new session instead of reusing the rejected one.
                                if (telegram.Client != null)
                                {
                                    telegram.Client.Dispose();
                                    telegram.Client = null;
                                }
                                if (telegram.InitTelegramyarAsync() == null)
                                    result = "ارتباط با تلگرامیار برقرار نشد";
                                else if (!telegram.IsTelegramyarConnected())
                                    result = "ارتباط با تلگرامیار برقرار نشد";
                                else if (!telegram.Client.IsUserAuthorized())
                                    result = "هنوز در سامانه تلگرامیار عضو نشده‌اید";
                                result = null;

                            }
                            catch (Exception)
                            {

                            }
                        }
                        catch (Exception ex)
                        {
                            var resultMessage = ex.Message;
                            // Only the inner exception gets a specific reason. A bare exception
                            // keeps its own message and causes no pause or reconnect.
                            if (ex.InnerException != null)
                            {
                                errorHandler.writeError(classEnum.telegram, subErrors.parallelSend, ex.InnerException);
                                resultMessage = ex.InnerException.Message;
                                bool reasonOfReloginIsSetted = false;
                                // A flood reported through an inner exception waits the requested
                                // time plus 10 to 19 extra seconds.
                                if (ex.InnerException is TLSharp.Core.Network.FloodException)
                                    System.Threading.Thread.Sleep((ex.InnerException as TLSharp.Core.Network.FloodException).TimeToWait.Add(TimeSpan.FromSeconds(rndRobot.Next(10, 20))));
                                else if (ex.InnerException.Message == "PEER_FLOOD")
                                {
                                    resultMessage = "spam - تلگرام فقط اجازه ارسال دوطرفه را داده است";
                                    // These two cases mean the account must log in again, so the
                                    // request is marked NOT_LOGGED_IN below, not left waiting.
                                    reasonOfReloginIsSetted = true;
                                }
                                else if (ex.InnerException.Message == "AUTH_KEY_UNREGISTERED")
                                {
                                    resultMessage = "مجددا باید موبایل خود را در تنظیمات تلگرامیار ثبت کنید";
                                    reasonOfReloginIsSetted = true;
                                }
                                else if (ex.InnerException.Message.ToLower().Contains("Client not connected to server".ToLower()) || ex.InnerException.Message.ToLower().Contains("packet length") || ex.InnerException.Message.ToLower().Contains("Unable to read data from the transport connection".ToLower()) || ex.InnerException.Message.ToLower().Contains("Unable to write data to the transport connection".ToLower()))
                                {
                                    resultMessage = "به دلیل خطای پیش‌آمده در شبکه ارسال نشد، از اتصال شبکه اینترنت خود اطمینان حاصل کنید. در تلاش بعدی پیام مجدد ارسال خواهد شد.";
                                    if (telegram.Client != null)
                                    {
                                        telegram.Client.Dispose();
                                        telegram.Client = null;
                                    }
                                    try
                                    {
                                        if (telegram.InitTelegramyarAsync() == null)
                                            resultMessage = "ارتباط با تلگرامیار برقرار نشد";
                                        else if (!telegram.IsTelegramyarConnected())
                                            resultMessage = "ارتباط با تلگرامیار برقرار نشد";
                                        else if (!telegram.Client.IsUserAuthorized())
                                            resultMessage = "هنوز در سامانه تلگرامیار عضو نشده‌اید";
                                    }
                                    catch (Exception)
                                    {
                                        resultMessage = "ارتباط با تلگرامیار برقرار نشد";
                                    }
                                }
                                else
                                    System.Threading.Thread.Sleep(TimeSpan.FromSeconds(rndRobot.Next(20, 50)));
                                if (reasonOfReloginIsSetted)
                                    trc.updateColumn(req.ID, TelegramRequestsEnum.status.ToString(), (int)TelegramRequestStatusEnum.NOT_LOGGED_IN);
                            }
                            // Every failed request gets a reply time and a result message,
                            // whichever branch ran.
                            trc.updateColumn(req.ID, TelegramRequestsEnum.reply_time_sent.ToString(), dataBaseUtils.get_server_current_dateTime(""));
                            trc.updateColumn(req.ID, TelegramRequestsEnum.reply_cut_on_sms.ToString(), resultMessage);

                            // we should retry is connection lost
                            try
                            {
                                // This probe's result is ignored, and any error from it is
                                // swallowed so one failure cannot stop the loop.
                                telegram.IsTelegramyarConnected();
                            }
                            catch (Exception)
                            {
                            }
                            resultMessage = null;
                        }
                        rndRobot = null;
                    }
                    waitingRequests = null;
                    lastReq = null;
                    sendTime = null;
                }
                catch (Exception ex)
                {
                    errorHandler.writeError(classEnum.telegram, subErrors.sendTelegramyarParallel, ex);
                    try
                    {
                        telegram.IsTelegramyarConnected();
                    }
                    catch (Exception)
                    {
                    }
                }
                finally
                {
                    // The database connection is closed here whether the loop finished, broke, or
                    // threw.
                    trc.closeConnection();
                    this.TelegramyarIsExecuting = false;
                }
            }

        }
        #endregion
    }
}
