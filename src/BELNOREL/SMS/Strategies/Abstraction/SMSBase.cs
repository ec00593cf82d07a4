/*
 * Base for SMS drivers that adds two things to the abstract members. GetPayload dumps the object
 * as indented JSON. ReceiveMessage and SendSMSMessage run through the injected queue's
 * EnqueueAndRun, which calls the protected ReceiveSms and SendMessage overrides. Credit, number
 * listing and login skip the queue.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using BELNOREL.Enums;


namespace BELNOREL.SMS.Strategies.Abstraction
{
    public abstract class SMSBase : ISMS
    {
        private readonly FifoSemaphoreQueue fifoSemaphoreQueue;
        public abstract string SmsNumber { get; set; }
        public abstract string DeviceName { get; }
        public abstract SmsServiceType DeviceType { get; }
        public abstract double GetCredit();

        public abstract List<string> GetNumbers();
        public abstract MessageStatus Login();
       
        protected abstract List<SMSContent> ReceiveSms();
        protected abstract MessageStatus SendMessage(string phoneNumber, string messageBody);

        public SMSBase(FifoSemaphoreQueue fifoSemaphoreQueue)
        {
            this.fifoSemaphoreQueue = fifoSemaphoreQueue;

        }

        public string GetPayload()
        {
            return JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        public List<SMSContent> ReceiveMessage()
        {
            return fifoSemaphoreQueue
                .EnqueueAndRun(() => ReceiveSms());

        }

        public MessageStatus SendSMSMessage(string phoneNumber, string messageBody)
        {
            // An invalid number gets a NumberIncorrect status with code "400" and a fixed message,
            // without entering the queue or reaching the subclass.
            if (!phoneNumber.IS_MobileNumber())
                return new MessageStatus(smsStatusEnum.NumberIncorrect,"400","شماره موبایل اشتباه است");

            return fifoSemaphoreQueue
                .EnqueueAndRun(() => SendMessage(phoneNumber, messageBody));

        }
    }
}
