using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;

namespace PlayerIOClient.Internal
{
    /// <summary>
    /// The channel over HTTP: each call is a POST of the request message to
    /// {baseUrl}/{methodId}. The reply starts with 1 and the reply message, or 0 and the error
    /// message. The player token travels both ways in the playertoken header.
    /// </summary>
    public class HttpChannel : PlayerIOChannel
    {
        private static readonly HttpClient client = new HttpClient();
        private readonly string baseUrl;

        /// <summary>
        /// baseUrl is the API's address, a setting of the caller.
        /// </summary>
        public HttpChannel(string baseUrl)
        {
            this.baseUrl = baseUrl.TrimEnd('/');
        }

        public override string PlayerToken { get; set; }

        public override O Call<A, O, E>(int methodId, A args)
        {
            var body = new MemoryStream();
            ProtocolSerializer.Serialize(body, args);
            var request = new HttpRequestMessage(HttpMethod.Post, baseUrl + "/" + methodId)
            {
                Content = new ByteArrayContent(body.ToArray()),
            };
            if (PlayerToken != null)
            {
                request.Headers.Add("playertoken", PlayerToken);
            }

            var reply = new MemoryStream();
            try
            {
                using (var response = client.Send(request))
                {
                    response.EnsureSuccessStatusCode();
                    IEnumerable<string> token;
                    if (response.Headers.TryGetValues("playertoken", out token))
                    {
                        PlayerToken = token.First();
                    }
                    response.Content.ReadAsStream().CopyTo(reply);
                }
            }
            catch (HttpRequestException e)
            {
                throw TransportError<E>("Request for method " + methodId + " failed: " + e.Message);
            }
            reply.Position = 0;

            if (reply.ReadByte() == 1)
            {
                return ProtocolSerializer.Deserialize<O>(reply);
            }
            throw GetError<E>(reply);
        }

        /// <summary>
        /// The same request on a worker thread; the reply goes to success, the error to error,
        /// either of which may be null.
        /// </summary>
        public override void Call<A, O, E>(int methodId, A args, Callback<O> success, Callback<E> error)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                O result;
                try
                {
                    result = Call<A, O, E>(methodId, args);
                }
                catch (E e)
                {
                    if (error != null)
                    {
                        error(e);
                    }
                    return;
                }
                if (success != null)
                {
                    success(result);
                }
            });
        }

        /// <summary>
        /// A failure to reach the API, as the error type the call expects.
        /// </summary>
        private static PlayerIOError TransportError<E>(string message)
        {
            if (typeof(E) == typeof(PlayerIORegistrationError))
            {
                return new PlayerIORegistrationError(ErrorCode.GeneralError, message, null, null, null, null);
            }
            return new PlayerIOError(ErrorCode.GeneralError, message);
        }
    }
}
