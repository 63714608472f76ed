// Stand-in for the phone engine, the native COM object with CLSID 9BCEE7C8-3FE1-49FA-94D5-FC92DB4301F1
// that can't be had here (and there is no COM on Mono). Only what Phone calls. It has no audio:
// volumes and mute flags are kept as set. It has seven lines, 1 to 7, and speaks plain SIP text over
// UDP with the server named in its config ("host" or "host:port", port 5060 by default): one message
// a datagram, no retransmission, no authentication, no SDP. Its events are raised through the
// SynchronizationContext that was current when it was created (the UI thread in the program), or
// directly where there was none.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;

namespace SIPVoipSDK
{
    /// <summary>
    /// This attribute is not paired with ComImport, so it only labels the type, and `new` runs this
    /// managed class. The imported interop class of the same name carries ComImport, so
    /// constructing it creates the native object with this CLSID.
    /// </summary>
    [Guid("9BCEE7C8-3FE1-49FA-94D5-FC92DB4301F1")]
    public class CRalvotraPhoneClass : CRalvotraPhone
    {
        private class Chamada
        {
            /// <summary>Local and Remoto are the From/To values of each side, with their tags.</summary>
            public string CallId, Local, Remoto, Uri;
            public bool Sainte, Atendida, Espera;
            public int CSeq;
            public SipMessage Invite;
            public IPEndPoint Origem;
        }

        public event _IRalvotraPhoneEvents_OnRegisteredEventHandler OnRegistered;
        public event _IRalvotraPhoneEvents_OnUnRegisteredEventHandler OnUnRegistered;
        public event _IRalvotraPhoneEvents_OnIncomingCallEventHandler OnIncomingCall;
        public event _IRalvotraPhoneEvents_OnEstablishedCallEventHandler OnEstablishedCall;
        public event _IRalvotraPhoneEvents_OnEstablishedConnectionEventHandler OnEstablishedConnection;
        public event _IRalvotraPhoneEvents_OnClearedCallEventHandler OnClearedCall;
        public event _IRalvotraPhoneEvents_OnHoldCallEventHandler OnHoldCall;
        public event _IRalvotraPhoneEvents_OnLineSwichedEventHandler OnLineSwiched;

        private readonly SynchronizationContext contexto = SynchronizationContext.Current;
        private readonly Configuracao config = new Configuracao();
        private readonly Chamada[] linhas = new Chamada[8];
        private readonly object trava = new object();
        private readonly string registroCallId = NovoId();
        private UdpClient socket;
        private IPEndPoint servidor;
        private string local;
        private SipMessage ultimaRequisicao;
        private int registroCSeq;
        /// <summary>The CSeq of the REGISTER still waiting for its answer, or 0.</summary>
        private int registroPendente;
        private int linhaAtual = 1;

        public CConfig Config { get { return config; } }
        public int RecordVolume { get; set; } = 80;
        public int PlaybackVolume { get; set; } = 80;
        public int RecordMuted { get; set; }
        public int PlaybackMuted { get; set; }

        /// <summary>Registers again with the config's settings, once the phone is initialised.</summary>
        public void ApplyConfig()
        {
            if (socket != null)
                Registrar();
        }

        public void Initialize()
        {
            socket = new UdpClient(new IPEndPoint(IPAddress.Any, 0));
            new Thread(() => SipMessage.Receive(socket, Tratar)) { IsBackground = true }.Start();
            Registrar();
        }

        public void StartCall(string DestNumber)
        {
            lock (trava)
            {
                int linha = linhaAtual;
                // With every line taken the current one is still busy: the call is not started.
                if (linhas[linha] != null)
                    return;
                if (servidor == null)
                {
                    Disparar(() => OnClearedCall?.Invoke("Service Unavailable", 503, linha));
                    return;
                }
                Chamada c = new Chamada { Sainte = true, CallId = NovoId(), Local = Eu() + ";tag=" + NovoId() };
                c.Uri = "sip:" + DestNumber + "@" + config.RegDomain;
                c.Remoto = "<" + c.Uri + ">";
                c.Invite = NaChamada(c, "INVITE");
                linhas[linha] = c;
                Enviar(c.Invite, servidor);
            }
        }

        public void AnswerCallLine(int lineId)
        {
            lock (trava)
            {
                Chamada c = linhas[lineId];
                if (c == null || c.Sainte || c.Atendida)
                    return;
                c.Atendida = true;
                Enviar(Resposta(c.Invite, 200, "OK", c), c.Origem);
                Estabelecida(c, lineId);
            }
        }

        /// <summary>BYE for an answered call, CANCEL for an outgoing one still ringing, 603 for an
        /// incoming one still ringing.</summary>
        public void HangUpCallLine(int lineId)
        {
            lock (trava)
            {
                Chamada c = linhas[lineId];
                if (c == null)
                    return;
                if (c.Atendida)
                {
                    Enviar(NaChamada(c, "BYE"), servidor);
                }
                else if (c.Sainte)
                {
                    SipMessage cancel = SipMessage.Request("CANCEL", c.Uri);
                    foreach (string h in new[] { "Via", "From", "To", "Call-ID" })
                        cancel.Set(h, c.Invite.Header(h));
                    cancel.Set("CSeq", c.Invite.CSeqNumber + " CANCEL");
                    Enviar(cancel, servidor);
                }
                else
                {
                    Enviar(Resposta(c.Invite, 603, "Decline", c), c.Origem);
                }
                Liberar(lineId, "Call cleared", 0);
            }
        }

        public void HangUpLastCall()
        {
            HangUpCallLine(linhaAtual);
        }

        public void HoldRetrieveCall(int lineId)
        {
            lock (trava)
            {
                Chamada c = linhas[lineId];
                if (c != null)
                    Espera(c, lineId, !c.Espera);
            }
        }

        /// <summary>With no audio to mix, joining only resumes the line if it was held.</summary>
        public void JoinToCurrentCall(int lineId)
        {
            lock (trava)
            {
                Chamada c = linhas[lineId];
                if (c != null && c.Espera)
                    Espera(c, lineId, false);
            }
        }

        public void SetCurrentLine(int lineId)
        {
            lock (trava)
                linhaAtual = lineId;
            Disparar(() => OnLineSwiched?.Invoke(lineId));
        }

        public int IsLineOccupied(int lineId)
        {
            lock (trava)
                return linhas[lineId] != null ? 1 : 0;
        }

        public void SendTone(string tone)
        {
            lock (trava)
            {
                SipMessage info = NaChamada(Ocupada(linhaAtual), "INFO");
                info.Set("Content-Type", "application/dtmf-relay");
                info.Body = "Signal=" + tone;
                Enviar(info, servidor);
            }
        }

        public void TransferCall(string DestNumber)
        {
            TransferCallLine(linhaAtual, DestNumber);
        }

        public void TransferCallLine(int lineId, string DestNumber)
        {
            lock (trava)
                Referir(Ocupada(lineId), "<sip:" + DestNumber + "@" + config.RegDomain + ">");
        }

        /// <summary>Hands the far end of fromLineId over to the far end of toLineId; both lines end.</summary>
        public void AttendedTransferCallLine(int fromLineId, int toLineId)
        {
            lock (trava)
            {
                Chamada para = Ocupada(toLineId);
                Referir(Ocupada(fromLineId), "<sip:" + SipMessage.UserOf(para.Remoto) + "@" + config.RegDomain + "?Replaces=" + para.CallId + ">");
                HangUpCallLine(fromLineId);
                HangUpCallLine(toLineId);
            }
        }

        /// <summary>The header of the last request received, or an empty string.</summary>
        public string GetSIPHeaderValue(string headerName)
        {
            lock (trava)
                return ultimaRequisicao?.Header(headerName) ?? "";
        }

        private void Registrar()
        {
            lock (trava)
            {
                registroPendente = 0;
                try
                {
                    if (string.IsNullOrEmpty(config.RegDomain))
                        throw new ArgumentException("no server");
                    string[] partes = config.RegDomain.Split(':');
                    IPAddress ip = Dns.GetHostAddresses(partes[0]).First(a => a.AddressFamily == AddressFamily.InterNetwork);
                    servidor = new IPEndPoint(ip, partes.Length > 1 ? int.Parse(partes[1]) : 5060);
                    using (Socket rota = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                    {
                        rota.Connect(servidor);
                        local = ((IPEndPoint)rota.LocalEndPoint).Address + ":" + ((IPEndPoint)socket.Client.LocalEndPoint).Port;
                    }
                }
                catch (Exception e)
                {
                    servidor = null;
                    Disparar(() => OnRegistered?.Invoke("Registration failed: " + e.Message));
                    return;
                }
                int cseq = ++registroCSeq;
                SipMessage register = Requisicao("REGISTER", "sip:" + config.RegDomain, registroCallId, cseq, Eu() + ";tag=" + NovoId(), Eu());
                register.Set("Expires", config.RegExpire.ToString());
                Enviar(register, servidor);
                registroPendente = cseq;
                string semResposta = "Registration failed: no answer from " + config.RegDomain;
                new Thread(() =>
                {
                    Thread.Sleep(4000);
                    FimRegistro(cseq, semResposta);
                }) { IsBackground = true }.Start();
            }
        }

        private void FimRegistro(int cseq, string msg)
        {
            lock (trava)
            {
                if (cseq != registroPendente)
                    return;
                registroPendente = 0;
                Disparar(() => OnRegistered?.Invoke(msg));
            }
        }

        private void Tratar(SipMessage m, IPEndPoint origem)
        {
            lock (trava)
            {
                if (m.Method == null)
                    Respondida(m);
                else
                    Recebida(m, origem);
            }
        }

        private void Recebida(SipMessage m, IPEndPoint origem)
        {
            ultimaRequisicao = m;
            int linha = LinhaDa(m.Header("Call-ID"));
            Chamada c = linhas[linha];
            switch (m.Method)
            {
                case "INVITE":
                    if (c != null)
                    {
                        // Hold or resume from the far end.
                        Enviar(Resposta(m, 200, "OK", c), origem);
                        return;
                    }
                    linha = Array.FindIndex(linhas, 1, l => l == null);
                    if (linha < 0)
                    {
                        Enviar(m.Response(486, "Busy Here"), origem);
                        return;
                    }
                    c = linhas[linha] = new Chamada { CallId = m.Header("Call-ID"), Invite = m, Origem = origem, Remoto = m.Header("From"), Local = m.Header("To") + ";tag=" + NovoId() };
                    c.Uri = SipMessage.UriOf(m.Header("Contact") ?? c.Remoto);
                    Enviar(Resposta(m, 180, "Ringing", c), origem);
                    Disparar(() => OnIncomingCall?.Invoke(c.Remoto, linha));
                    return;
                case "BYE":
                case "CANCEL":
                    Enviar(m.Response(200, "OK"), origem);
                    if (c == null || (m.Method == "CANCEL" && c.Atendida))
                        return;
                    if (m.Method == "CANCEL")
                        Enviar(Resposta(c.Invite, 487, "Request Terminated", c), c.Origem);
                    Liberar(linha, "Call cleared by the other party", 0);
                    return;
                case "ACK":
                    return;
                case "REFER":
                    Enviar(m.Response(202, "Accepted"), origem);
                    return;
                default:
                    Enviar(m.Response(200, "OK"), origem);
                    return;
            }
        }

        private void Respondida(SipMessage m)
        {
            if (m.Header("Call-ID") == registroCallId)
            {
                if (m.Code >= 200)
                    FimRegistro(m.CSeqNumber, m.Code == 200 ? "Registration success" : "Registration failed: " + m.Code + " " + m.Reason);
                return;
            }
            int linha = LinhaDa(m.Header("Call-ID"));
            Chamada c = linhas[linha];
            if (c == null || m.Code < 200 || m.CSeqMethod != "INVITE")
                return;
            Enviar(Requisicao("ACK", c.Uri, c.CallId, m.CSeqNumber, c.Local, m.Header("To")), servidor);
            if (c.Atendida)
                return;
            if (m.Code >= 300)
            {
                Liberar(linha, m.Reason, m.Code);
                return;
            }
            c.Atendida = true;
            c.Remoto = m.Header("To");
            if (m.Header("Contact") != null)
                c.Uri = SipMessage.UriOf(m.Header("Contact"));
            Estabelecida(c, linha);
        }

        private void Estabelecida(Chamada c, int linha)
        {
            string de = c.Sainte ? c.Local : c.Remoto, para = c.Sainte ? c.Remoto : c.Local;
            Disparar(() =>
            {
                OnEstablishedConnection?.Invoke(de, para, linha, linha);
                OnEstablishedCall?.Invoke("Call established", linha);
            });
        }

        private void Espera(Chamada c, int linha, bool espera)
        {
            c.Espera = espera;
            // A re-INVITE tells the far end; with no SDP it carries nothing more.
            if (c.Atendida)
                Enviar(NaChamada(c, "INVITE"), servidor);
            Disparar(() => OnHoldCall?.Invoke(linha, espera ? 1 : 0));
        }

        private void Liberar(int linha, string msg, int status)
        {
            linhas[linha] = null;
            Disparar(() => OnClearedCall?.Invoke(msg, status, linha));
        }

        private void Referir(Chamada c, string alvo)
        {
            SipMessage refer = NaChamada(c, "REFER");
            refer.Set("Refer-To", alvo);
            refer.Set("Referred-By", Eu());
            Enviar(refer, servidor);
        }

        private Chamada Ocupada(int linha)
        {
            return linhas[linha] ?? throw new InvalidOperationException("No call on line " + linha);
        }

        /// <summary>The line of a call, or 0 (never used) when no line holds it.</summary>
        private int LinhaDa(string callId)
        {
            for (int i = 1; i < linhas.Length; i++)
                if (linhas[i] != null && linhas[i].CallId == callId)
                    return i;
            return 0;
        }

        private string Eu()
        {
            string eu = "<sip:" + config.RegUser + "@" + config.RegDomain + ">";
            return string.IsNullOrEmpty(config.RegDisplName) ? eu : "\"" + config.RegDisplName + "\" " + eu;
        }

        private SipMessage Requisicao(string metodo, string uri, string callId, int cseq, string from, string to)
        {
            SipMessage m = SipMessage.Request(metodo, uri);
            m.Set("Via", "SIP/2.0/UDP " + local + ";branch=z9hG4bK" + NovoId());
            m.Set("From", from);
            m.Set("To", to);
            m.Set("Call-ID", callId);
            m.Set("CSeq", cseq + " " + metodo);
            m.Set("Contact", "<sip:" + config.RegUser + "@" + local + ">");
            return m;
        }

        private SipMessage NaChamada(Chamada c, string metodo)
        {
            return Requisicao(metodo, c.Uri, c.CallId, ++c.CSeq, c.Local, c.Remoto);
        }

        /// <summary>A response to a request of a call: its To carries this side's tag.</summary>
        private SipMessage Resposta(SipMessage requisicao, int code, string reason, Chamada c)
        {
            SipMessage r = requisicao.Response(code, reason);
            r.Set("To", c.Local);
            r.Set("Contact", "<sip:" + config.RegUser + "@" + local + ">");
            return r;
        }

        private void Enviar(SipMessage m, IPEndPoint destino)
        {
            byte[] dados = m.ToBytes();
            socket.Send(dados, dados.Length, destino);
        }

        private void Disparar(Action evento)
        {
            if (contexto != null)
                contexto.Post(_ => evento(), null);
            else
                evento();
        }

        private static string NovoId()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 16);
        }
    }

    /// <summary>
    /// The stand-in's configuration object: the settings that Phone sets, as name=value pairs.
    /// Store writes them to a file, one a line, and Load reads them back.
    /// </summary>
    public class Configuracao : CConfig
    {
        private readonly Dictionary<string, string> valores = new Dictionary<string, string>();

        public string RegDomain { get { return Ler("RegDomain"); } set { valores["RegDomain"] = value; } }
        public string RegUser { get { return Ler("RegUser"); } set { valores["RegUser"] = value; } }
        public string RegPass { get { return Ler("RegPass"); } set { valores["RegPass"] = value; } }
        public string RegDisplName { get { return Ler("RegDisplName"); } set { valores["RegDisplName"] = value; } }
        public int RegExpire { get { return LerInt("RegExpire"); } set { valores["RegExpire"] = value.ToString(); } }
        public int KeepAliveInterval { get { return LerInt("KeepAliveInterval"); } set { valores["KeepAliveInterval"] = value.ToString(); } }

        public int Load(string fileName)
        {
            foreach (string linha in File.ReadAllLines(fileName))
            {
                int igual = linha.IndexOf('=');
                if (igual > 0)
                    valores[linha.Substring(0, igual)] = linha.Substring(igual + 1);
            }
            return 0;
        }

        public void Store(string fileName)
        {
            File.WriteAllLines(fileName, valores.Select(v => v.Key + "=" + v.Value));
        }

        private string Ler(string nome)
        {
            string valor;
            return valores.TryGetValue(nome, out valor) ? valor : "";
        }

        private int LerInt(string nome)
        {
            int valor;
            int.TryParse(Ler(nome), out valor);
            return valor;
        }

        // The other IConfig members, which the program never calls.
        public string get_RecordDevice(int Index) => throw new NotSupportedException();
        public string get_CodecName(int Index) => throw new NotSupportedException();
        public int get_CodecSelected(int Index) => throw new NotSupportedException();
        public void SetCodecOrder(string CodecsListAsStr, int SelectedCount) => throw new NotSupportedException();
        public string get_NetworkInterface(int Index) => throw new NotSupportedException();
        public string get_VideoDevice(int Index) => throw new NotSupportedException();
        public int ExSipAccount_Count() => throw new NotSupportedException();
        public void ExSipAccount_Get(int ExAccountIdx, out string Domain, out string User, out string Pass, out string AuthId, out string DisplName, out int Expire, out int bEnable) => throw new NotSupportedException();
        public void ExSipAccount_Add(string Domain, string User, string Pass, string AuthId, string DisplName, int Expire, int bEnable, int bDefault) => throw new NotSupportedException();
        public void ExSipAccount_ResetAll() => throw new NotSupportedException();
        public int ExSipAccount_GetDefaultIdx() => throw new NotSupportedException();
        public void ExSipAccount_SetDefaultIdx(int ExAccountIdx) => throw new NotSupportedException();
        public int LoadFromStr(string str) => throw new NotSupportedException();
        public string StoreAsStr() => throw new NotSupportedException();
        public void ExSipAccount_Set(int ExAccountIdx, string Domain, string User, string Pass, string AuthId, string DisplName, int Expire, int bEnable) => throw new NotSupportedException();
        public string get_ExSipAccountStr(int ExAccountIdx) => throw new NotSupportedException();
        public void RemoteVideoWindow_Get(int wndIdx, ref int hVideoWnd) => throw new NotSupportedException();
        public void RemoteVideoWindow_Set(int wndIdx, int hVideoWnd) => throw new NotSupportedException();
        public void RemoteVideoWindow_Add(int hVideoWnd) => throw new NotSupportedException();
        public void RemoteVideoWindow_ResetAll() => throw new NotSupportedException();
        public int RemoteVideoWindow_Count() => throw new NotSupportedException();
        public void ExSipAccount_Remove(int ExAccountIdx) => throw new NotSupportedException();
        public string get_RecordDeviceId(int Index) => throw new NotSupportedException();
        public string get_PlaybackDeviceId(int Index) => throw new NotSupportedException();
        public void SetRegisterBody(string bodyStr, string contentType) => throw new NotSupportedException();
        public void SetPlaybackDeviceLine(int lineId, string DeviceName) => throw new NotSupportedException();
        public string GetPlaybackDeviceLine(int lineId) => throw new NotSupportedException();
        public void SetRecordDeviceLine(int lineId, string DeviceName) => throw new NotSupportedException();
        public string GetRecordDeviceLine(int lineId) => throw new NotSupportedException();
    }
}
