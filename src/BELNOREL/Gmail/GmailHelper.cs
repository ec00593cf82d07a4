using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Gmail.v1;
using Google.Apis.Gmail.v1.Data;
using Google.Apis.Services;
using Google.Apis.Util.Store;
using MimeKit;

namespace BELNOREL.Gmail
{
    public class GmailHelper
    {
        /// <summary>
        /// Any change to these scopes must match the scopes the token stored on disk was granted.
        /// </summary>
        private static string[] Scopes = { GmailService.Scope.GmailCompose, GmailService.Scope.GmailSend, GmailService.Scope.GmailReadonly };
        private static string ApplicationName = "Chapyar";
        private const string clientID = "YOUR_CLIENT_ID";
        private const string clientSecret = "YOUR_CLIENT_SECRET";

        private UserCredential credential;
        public GmailService Service = null;
        public bool IsInitialized = false;

        public GmailHelper() { }

        public bool InitializeClass()
        {
            try
            {
                // client_id.json is resolved against the process working directory and must exist
                // there, or FileStream throws.
                using (
                    var stream =
                        new FileStream("client_id.json", FileMode.Open, FileAccess.Read))
                {
                    string credPath = System.Environment.GetFolderPath(
                        System.Environment.SpecialFolder.Personal);
                    // The token store lives under the user's Personal folder, and ReInitialization
                    // and ClearInitialization build this same path. All three must agree.
                    credPath = Path.Combine(credPath, ".credentials/gmail-dotnet-quickstart.json");

                    //Get your credentioal object
                    credential = GoogleWebAuthorizationBroker.AuthorizeAsync(
                            GoogleClientSecrets.Load(stream).Secrets,
                            Scopes,
                            "user",
                            CancellationToken.None,
                            new FileDataStore(credPath, true)).Result;
                    // Blocking on .Result waits while the user finishes the browser sign-in on the
                    // first run. Failures come out wrapped in an AggregateException.
                    Console.WriteLine("Credential file saved to: " + credPath);
                }

                //Instantiating gmail Service object
                Service = new GmailService(new Google.Apis.Services.BaseClientService.Initializer()
                {
                    HttpClientInitializer = credential,
                    ApplicationName = ApplicationName,
                });
                // IsInitialized only becomes true after authorization and service creation both
                // succeed.
                IsInitialized = true;
                return true;
            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" resets the stack trace to this method.
                throw ex;
            }
        }

        public async Task<bool> ReInitialization()
        {
            try
            {
                using (
                   var stream =
                       new FileStream("client_id.json", FileMode.Open, FileAccess.Read))
                {
                    string credPath = System.Environment.GetFolderPath(
                        System.Environment.SpecialFolder.Personal);
                    credPath = Path.Combine(credPath, ".credentials/gmail-dotnet-quickstart.json");

                    // This renews the credential obtained in InitializeClass. InitializeClass must
                    // have succeeded first, or credential is still null.
                    await GoogleWebAuthorizationBroker.ReauthorizeAsync(credential, CancellationToken.None);
                }

                //Instantiating gmail Service object
                Service = new GmailService(new Google.Apis.Services.BaseClientService.Initializer()
                {
                    HttpClientInitializer = credential,
                    ApplicationName = ApplicationName,
                });
                IsInitialized = true;
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool ClearInitialization()
        {
            string credPath = System.Environment.GetFolderPath(
                    System.Environment.SpecialFolder.Personal);
            credPath = Path.Combine(credPath, ".credentials/gmail-dotnet-quickstart.json");
            // The FileDataStore keeps its tokens in a folder at this path, so the whole folder is
            // deleted. Directory.Delete throws if the folder does not exist, for example when this
            // is called twice.
            Directory.Delete(credPath, true);
            // Service is left in place, so only IsInitialized shows that the sign-in was cleared.
            IsInitialized = false;
            return true;
        }

        /// <summary>       
        /// Send email through gmail services       
        /// </summary>       
        /// <param name="_from">Sender email address</param>      
        /// <param name="_pass">Sender password</param>      
        /// <param name="_to">Comma-separated recipient email addresses</param>      
        /// <param name="_subject">Email subject</param>       
        /// <param name="_body">Email body</param>       
        /// <param name="_attachements">Attached files</param>      
        /// <returns>Id of the sent message</returns>        
        public string SendEmail(string _from, string _pass, string _to, string _subject, string _body, List<string> _attachements = null)
        {
            try
            {
                //Create you message here, you will call this in a bit
                System.Net.Mail.MailMessage mailMessage = new System.Net.Mail.MailMessage();

                //Set the subject that you passed in to the method
                mailMessage.Subject = _subject;

                //Set the body of the email to the passed in _body
                mailMessage.Body = _body;

                //Configure the sender of the message 
                mailMessage.From = new System.Net.Mail.MailAddress(_from);

                //Set additional things, like being able to send email that has HTML
                //flexibly
                mailMessage.IsBodyHtml = true;
                mailMessage.BodyEncoding = System.Text.Encoding.UTF8;
                mailMessage.HeadersEncoding = System.Text.Encoding.UTF8;
                mailMessage.SubjectEncoding = System.Text.Encoding.UTF8;

                // Setup receiver
                string[] recipients = _to.Split(',');
                foreach (string recipient in recipients)
                {
                    if (string.IsNullOrEmpty(recipient)) continue;
                    mailMessage.To.Add(new System.Net.Mail.MailAddress(recipient));
                }

                // Add Attachments
                if (_attachements != null)
                {
                    foreach (string file in _attachements)
                    {
                        // Each entry is opened as a file path, and a missing file throws before
                        // anything is sent.
                        System.Net.Mail.Attachment attachment = new System.Net.Mail.Attachment(file);
                        mailMessage.Attachments.Add(attachment);
                    }
                }

                //Create the MIME message
                MimeMessage mimeMsg = MimeMessage.CreateFromMailMessage(mailMessage);

                //Set the encoding
                MimeKit.TextPart textPart = mimeMsg.BodyParts.OfType<MimeKit.TextPart>().FirstOrDefault();
                // This takes the first text part only. FirstOrDefault returns null when the
                // message has no text part, and then this line throws.
                textPart.ContentTransferEncoding = MimeKit.ContentEncoding.QuotedPrintable;

                //Now that you have your message, turn the MIME message into
                //a Base64 URL encoded string that can be sent as the Message.Raw parameter
                //that is accepted by the Gmail service.
                Message message = new Message();
                // The MIME text is turned into bytes as UTF-8 before encoding, so the UTF-8 body,
                // subject and header settings above carry through to the raw message.
                message.Raw = Base64UrlEncode(mimeMsg.ToString());

                //And finally, send the message.
                Message result = Service.Users.Messages.Send(message, "me").Execute();

                return result.Id;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>       
        /// Encode a string to a URL-safe Base64 string without padding.       
        /// </summary>       
        /// <param name="input"></param>      
        /// <returns></returns>       
        private static string Base64UrlEncode(string input)
        {
            var inputBytes = System.Text.Encoding.UTF8.GetBytes(input);

            var encodedText = Convert.ToBase64String(inputBytes);
            // Base64url as Gmail expects for Message.Raw: '+' becomes '-', '/' becomes '_', and
            // padding is dropped, so "abc?" (4 bytes) encodes to "YWJjPw" rather than "YWJjPw==".
            encodedText = encodedText.Replace('+', '-').Replace('/', '_').Replace("=", "");
            return encodedText;
        }
    }
}
