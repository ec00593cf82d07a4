// Stand-in for Google.Apis.Gmail.v1 (not served): GmailService with its scopes and users.messages.send, and the
// Message resource, on the served Google.Apis client library, which makes the HTTP request.
using System.Collections.Generic;
using Google.Apis.Discovery;
using Google.Apis.Gmail.v1.Data;
using Google.Apis.Requests;
using Google.Apis.Services;
using Google.Apis.Util;
using Newtonsoft.Json;

namespace Google.Apis.Gmail.v1
{
    public class GmailService : BaseClientService
    {
        public GmailService(Initializer initializer) : base(initializer)
        {
            Users = new UsersResource(this);
        }

        public class Scope
        {
            public const string GmailCompose = "https://www.googleapis.com/auth/gmail.compose";
            public const string GmailReadonly = "https://www.googleapis.com/auth/gmail.readonly";
            public const string GmailSend = "https://www.googleapis.com/auth/gmail.send";
        }

        public override IList<string> Features => new string[0];
        public override string Name => "gmail";
        public override string BaseUri => BaseUriOverride ?? "https://gmail.googleapis.com/";
        public override string BasePath => "";
        public override string BatchUri => "https://gmail.googleapis.com/batch";
        public override string BatchPath => "batch";

        public virtual UsersResource Users { get; }
    }

    /// <summary>
    /// Only Messages is offered here; the Gmail library's UsersResource also has Drafts, History,
    /// Labels, Settings and Threads.
    /// </summary>
    public class UsersResource
    {
        public UsersResource(IClientService service)
        {
            Messages = new MessagesResource(service);
        }

        public virtual MessagesResource Messages { get; }

        public class MessagesResource
        {
            private readonly IClientService service;

            public MessagesResource(IClientService service)
            {
                this.service = service;
            }

            /// <summary>
            /// Send is the only method here; the library's MessagesResource also lists, gets,
            /// modifies, trashes and deletes messages, and has a Send overload that uploads the
            /// message as media.
            /// </summary>
            public virtual SendRequest Send(Message body, string userId)
            {
                return new SendRequest(service, body, userId);
            }

            /// <summary>users.messages.send: sends the message (its Raw form) as the user.</summary>
            public class SendRequest : ClientServiceRequest<Message>
            {
                private readonly Message body;

                public SendRequest(IClientService service, Message body, string userId) : base(service)
                {
                    this.body = body;
                    UserId = userId;
                    InitParameters();
                }

                [RequestParameter("userId", RequestParameterType.Path)]
                public virtual string UserId { get; private set; }

                public override string MethodName => "send";
                public override string HttpMethod => "POST";
                public override string RestPath => "gmail/v1/users/{userId}/messages/send";

                protected override object GetBody() => body;

                protected override void InitParameters()
                {
                    base.InitParameters();
                    RequestParameters.Add("userId", new Parameter { Name = "userId", IsRequired = true, ParameterType = "path" });
                }
            }
        }
    }
}

namespace Google.Apis.Gmail.v1.Data
{
    public class Message : IDirectResponseSchema
    {
        [JsonProperty("id")]
        public virtual string Id { get; set; }

        [JsonProperty("threadId")]
        public virtual string ThreadId { get; set; }

        [JsonProperty("raw")]
        public virtual string Raw { get; set; }

        public virtual string ETag { get; set; }
    }
}
