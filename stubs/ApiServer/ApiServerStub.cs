// Stand-in for the game backend's API web service, not the service itself: an HttpListener on
// 127.0.0.1 that speaks the channel's transport. It records each request (method id, player
// token header, body) and answers with the reply its user set for that method id, else an
// empty success. It holds no game logic and no data of its own.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using msIProtobuf;
using PlayerIOClient;
using PlayerIOClient.Internal;

namespace ApiServer
{
    /// <summary>
    /// One request as it reached the stand-in.
    /// </summary>
    public class ApiRequest
    {
        public int MethodId;
        public string PlayerToken;
        public byte[] Body;

        /// <summary>
        /// The body decoded as the request message T.
        /// </summary>
        public T Decode<T>() where T : IMessage, new()
        {
            return ProtocolSerializer.Deserialize<T>(new MemoryStream(Body));
        }
    }

    public class ApiServerStub : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<int, byte[]> replies = new Dictionary<int, byte[]>();
        private readonly List<ApiRequest> requests = new List<ApiRequest>();

        /// <summary>
        /// Starts listening on 127.0.0.1 at the given port, or at a free one when port is 0.
        /// </summary>
        public ApiServerStub(int port = 0)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Url = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The base URL to give the channel.
        /// </summary>
        public string Url { get; private set; }

        /// <summary>
        /// When set, each reply hands this token back in the playertoken header.
        /// </summary>
        public string NewToken { get; set; }

        public List<ApiRequest> Requests
        {
            get { lock (requests) { return new List<ApiRequest>(requests); } }
        }

        /// <summary>
        /// The last request that came for the method, or null.
        /// </summary>
        public ApiRequest LastRequest(int methodId)
        {
            return Requests.FindLast(r => r.MethodId == methodId);
        }

        public void SetReply(int methodId, IMessage reply)
        {
            SetRaw(methodId, 1, reply);
        }

        public void SetError(int methodId, ErrorCode code, string message)
        {
            SetRaw(methodId, 0, new PlayerIOChannel.LoginErrorOutput { ErrorCode = (int)code, Message = message });
        }

        public void SetRegistrationError(int methodId, ErrorCode code, string message, string usernameError, string passwordError, string emailError, string captchaError)
        {
            SetRaw(methodId, 0, new PlayerIOChannel.RegistrationErrorOutput
            {
                ErrorCode = (int)code, Message = message, UsernameError = usernameError,
                PasswordError = passwordError, EmailError = emailError, CaptchaError = captchaError,
            });
        }

        private void SetRaw(int methodId, byte status, IMessage message)
        {
            var body = new MemoryStream();
            body.WriteByte(status);
            ProtocolSerializer.Serialize(body, message);
            lock (replies)
            {
                replies[methodId] = body.ToArray();
            }
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var body = new MemoryStream();
            context.Request.InputStream.CopyTo(body);
            int methodId;
            if (!int.TryParse(context.Request.Url.AbsolutePath.Trim('/'), out methodId))
            {
                context.Response.StatusCode = 404;
                context.Response.Close();
                return;
            }
            lock (requests)
            {
                requests.Add(new ApiRequest { MethodId = methodId, PlayerToken = context.Request.Headers["playertoken"], Body = body.ToArray() });
            }
            byte[] reply;
            lock (replies)
            {
                if (!replies.TryGetValue(methodId, out reply))
                {
                    reply = new byte[] { 1 };
                }
            }
            if (NewToken != null)
            {
                context.Response.Headers["playertoken"] = NewToken;
            }
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
