/*
 * Polls the inbox for unseen messages and turns each one into a desktop alert. Messages that
 * StageChangeAlertGate suppresses are marked seen without an alert. The rest get their sender user
 * and person loaded, are wrapped in a MyRadDesktopAlert and handed to AlertManager, then are
 * marked seen and announced through DoWorkEvent. A failure on one message is logged, and the loop
 * continues with the next.
 */
using System;
using WelsaNex.Business.ValueObject;
using System.Collections.Generic;
using System.Linq;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.IBussinessObject;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.Jobs
{
    public class InboxJob : IJob
    {
        /// <summary>
        /// Raised once for each message that was queued and marked seen, on the thread that called
        /// DoWork.
        /// </summary>
        public event EventHandler<InboxEventArgs> DoWorkEvent;

        public int Interval { get; set; }

        public bool IsBusy { get; set; }

        public InboxJob()
        {
        }

        public List<IBusinessObject> DoWork()
        {
            InboxBus oBus = new InboxBus();
            List<InboxVO> inboxVOs = new List<InboxVO>();
            try
            {
                IsBusy = true;
                List<IBusinessObject> listbus = new List<IBusinessObject>();
                listbus.Add(new InboxBus());

                // A null result returns right away with the bus list, and no message is updated.
                inboxVOs = oBus.GetNotSeenMessages()?.ToList();
                if (inboxVOs == null) return listbus;

                // The same gate is installed as AlertManager's drop filter, so a queued alert is
                // checked again just before it is shown.
                AlertManager.Instance.DropWithoutShow = StageChangeAlertGate.IsSuppressedAlert;

                foreach (InboxVO item in inboxVOs)
                {
                    try
                    {
                        if (StageChangeAlertGate.IsSuppressed(item))
                        {
                            oBus.SeenMessage(item.Id);
                        }
                        else
                        {
                            item.SenderUser =
                                new usersClass().selectById(item.Sender ?? -1, false, false);
                            item.SenderPerson = new personClass();
                            item.SenderPerson.select(item.SenderPersonID ?? -1, true, false);
                            MyRadDesktopAlert alert =
                                new MyRadDesktopAlert
                                {
                                    ValueObject = item,
                                    ContentText = item.Message
                                };

                            alert.Closed += (object sender, BELNOREL.IUserControls.AlertCloseEventArgs e) =>
                            {
                                InboxVO inbox = e.ValueObject as InboxVO;
                            };
                            AlertManager.Instance.Enqueue(alert);

                            // SeenMessage and the event run only after Enqueue returns without
                            // throwing. A failure before that point skips both, but the message is
                            // still passed to Update below.
                            oBus.SeenMessage(item.Id);
                            if (DoWorkEvent != null)
                                DoWorkEvent(this, new InboxEventArgs() { CurrentMessage = item });
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is logged; the message is kept as received and is saved by
                        // the update below.
                        ErrorHandler.writeError(ex);
                    }

                    // Update runs even when the alert failed, so the row is not left unhandled.
                    oBus.Update(item);
                }

                // The returned list holds one new InboxBus instance.
                return listbus;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
