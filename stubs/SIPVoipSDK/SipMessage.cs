// Part of the stand-in for the phone engine (not the real SDK), shared with the stand-in SIP
// server: one SIP message as plain text, as it travels in one UDP datagram.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SIPVoipSDK
{
    public class SipMessage
    {
        /// <summary>Null for a response.</summary>
        public string Method;
        public string Uri;
        public int Code;
        public string Reason;
        public string Body = "";
        private readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();

        public static SipMessage Request(string method, string uri)
        {
            return new SipMessage { Method = method, Uri = uri };
        }

        /// <summary>A response that copies Via, From, To, Call-ID and CSeq from this request.</summary>
        public SipMessage Response(int code, string reason)
        {
            SipMessage response = new SipMessage { Code = code, Reason = reason };
            foreach (string name in new[] { "Via", "From", "To", "Call-ID", "CSeq" })
                response.Set(name, Header(name));
            return response;
        }

        public static SipMessage Parse(byte[] data)
        {
            string text = Encoding.UTF8.GetString(data);
            int end = text.IndexOf("\r\n\r\n", StringComparison.Ordinal);
            SipMessage m = new SipMessage { Body = end < 0 ? "" : text.Substring(end + 4) };
            string[] lines = (end < 0 ? text : text.Substring(0, end)).Split(new[] { "\r\n" }, StringSplitOptions.None);
            string[] start = lines[0].Split(new[] { ' ' }, 3);
            if (start.Length < 3)
                throw new FormatException("Not a SIP message: " + lines[0]);
            if (start[0] == "SIP/2.0")
            {
                m.Code = int.Parse(start[1]);
                m.Reason = start[2];
            }
            else
            {
                m.Method = start[0];
                m.Uri = start[1];
            }
            for (int i = 1; i < lines.Length; i++)
            {
                int colon = lines[i].IndexOf(':');
                if (colon > 0)
                    m.headers.Add(new KeyValuePair<string, string>(lines[i].Substring(0, colon).Trim(), lines[i].Substring(colon + 1).Trim()));
            }
            return m;
        }

        /// <summary>
        /// Hands each message that arrives on the socket to handle, with where it came from, until
        /// the socket is closed. A message that can't be read or handled is dropped, as UDP may
        /// drop it anyway.
        /// </summary>
        public static void Receive(UdpClient socket, Action<SipMessage, IPEndPoint> handle)
        {
            while (true)
            {
                IPEndPoint from = null;
                byte[] data;
                try
                {
                    data = socket.Receive(ref from);
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    handle(Parse(data), from);
                }
                catch (Exception e)
                {
                    Console.WriteLine("SIP message dropped: " + e.Message);
                }
            }
        }

        /// <summary>The first value of a header, or null.</summary>
        public string Header(string name)
        {
            foreach (KeyValuePair<string, string> h in headers)
                if (string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase))
                    return h.Value;
            return null;
        }

        public void Set(string name, string value)
        {
            headers.RemoveAll(h => string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase));
            if (value != null)
                headers.Add(new KeyValuePair<string, string>(name, value));
        }

        /// <summary>The number and the method that the CSeq header names, in responses as in requests.</summary>
        public int CSeqNumber
        {
            get { return int.Parse(Header("CSeq").Split(' ')[0]); }
        }

        public string CSeqMethod
        {
            get { return Header("CSeq").Split(' ')[1]; }
        }

        /// <summary>The URI inside a header such as From, To or Contact, without the angle brackets.</summary>
        public static string UriOf(string address)
        {
            int open = address.IndexOf('<');
            if (open < 0)
                return address.Split(';')[0];
            return address.Substring(open + 1, address.IndexOf('>') - open - 1);
        }

        /// <summary>The user part of a SIP address: 1001 in "Ana" &lt;sip:1001@host&gt;.</summary>
        public static string UserOf(string address)
        {
            string uri = UriOf(address);
            uri = uri.Substring(uri.IndexOf(':') + 1);
            int at = uri.IndexOf('@');
            return at < 0 ? uri : uri.Substring(0, at);
        }

        public byte[] ToBytes()
        {
            StringBuilder text = new StringBuilder(Method != null ? Method + " " + Uri + " SIP/2.0" : "SIP/2.0 " + Code + " " + Reason);
            text.Append("\r\n");
            foreach (KeyValuePair<string, string> h in headers)
                if (!string.Equals(h.Key, "Content-Length", StringComparison.OrdinalIgnoreCase))
                    text.Append(h.Key).Append(": ").Append(h.Value).Append("\r\n");
            byte[] body = Encoding.UTF8.GetBytes(Body);
            text.Append("Content-Length: ").Append(body.Length).Append("\r\n\r\n").Append(Body);
            return Encoding.UTF8.GetBytes(text.ToString());
        }
    }
}
