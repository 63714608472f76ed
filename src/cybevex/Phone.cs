/*
 * Drives one SDK softphone object and mirrors its calls in a list so the window can work by line
 * number instead of SDK callbacks. iniciar builds that list, loads and overrides the settings,
 * hooks the SDK callbacks and starts the SDK, so it must run before ligar, atender,
 * getTotalLigacoes or getLigacoes; until then the list is null and those calls throw. Each SDK
 * callback looks up the tracked call by line id, updates its status or timestamps and re-raises it
 * as one of the public events. ligar and atender put other active calls on hold and pick the
 * current line before dialing or answering. activeLine follows the SDK's line switches and is the
 * line used when no call is tracked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using cybevex.Class;

namespace cybevex
{
    /// <summary>
    /// Wraps one RALVOTRA phone COM object and keeps a list of calls keyed by SDK line id, raising
    /// events as the SDK reports state changes.
    /// </summary>
    public class Phone
    {
        /// <summary>
        /// Created in every constructor, so its Config is ready when iniciar runs.
        /// </summary>
        SIPVoipSDK.CRalvotraPhone phone;
        /// <summary>
        /// user is overwritten from the config in iniciar and SaveConfig, so registration events
        /// report the stored user rather than only the constructor argument.
        /// </summary>
        private string server, user, nome, pass;
        /// <summary>
        /// Written over the loaded file's value on every iniciar, as is keepalive below.
        /// </summary>
        private int regexpire = 300;
        private int keepalive = 20;
        /// <summary>
        /// Read by iniciar only if the file exists, and written by SaveConfig.
        /// </summary>
        private string cfgFileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "CybeVex.ini");
        public SIPVoipSDK.CConfig phoneCfg;
        /// <summary>
        /// Follows the SDK's OnLineSwiched notifications; ligar uses it only when no call is
        /// tracked.
        /// </summary>
        private int activeLine = 1;
        /// <summary>
        /// Calls currently known, matched to SDK callbacks by lineid; a call leaves the list when
        /// the SDK clears it.
        /// </summary>
        List<Ligacao> ligacoes;

        public bool debug { get; set; } //for debuging

        /// <summary>
        /// Each event starts with an empty handler, so raising it needs no null check even with no
        /// subscribers.
        /// </summary>
        public event EventHandler<Registro> onRegistro = (e, l) => { };

        public event EventHandler<Ligacao> onLigacaoEntrante = (e, l) => { };

        public event EventHandler<Ligacao> onLigacaoFim = (e, l) => { };

        public event EventHandler<Ligacao> onLigacaoAtendida = (e, l) => { };

        public event EventHandler<Ligacao> onLigacaoEspera = (e, l) => { };

        public event EventHandler<Ligacao> onLigacaoSainte = (e, l) => { };

        /// <summary>
        /// With no arguments server and nome stay null, so iniciar keeps the registration values
        /// from the settings file.
        /// </summary>
        public Phone()
        {
            phone = new SIPVoipSDK.CRalvotraPhone();
        }

        public Phone(string server, string user, string pass)
        {
            phone = new SIPVoipSDK.CRalvotraPhone();
            this.server = server;
            this.user = user;
            this.pass = pass;
        }

        public Phone(string server, string user, string pass, string nome)
        {
            phone = new SIPVoipSDK.CRalvotraPhone();
            this.server = server;
            this.user = user;
            this.pass = pass;
            this.nome = nome;
        }

        /// <summary>
        /// Called once by the window after constructing: loads the settings saved in cfgFileName,
        /// lets the constructor's arguments override them, subscribes the SDK's events and
        /// registers.
        /// </summary>
        public void iniciar()
        {
            ligacoes = new List<Ligacao>();
            phoneCfg = phone.Config;
            if (File.Exists(cfgFileName))
                phoneCfg.Load(cfgFileName);
            // Set after Load so the file cannot change the expiry or keep-alive interval.
            phoneCfg.RegExpire = regexpire;
            phoneCfg.KeepAliveInterval = keepalive;
            // A non-null server replaces all three registration fields at once, copying user and
            // pass as given.
            if (server != null)
            {
                phoneCfg.RegDomain = server;
                phoneCfg.RegUser = user;
                phoneCfg.RegPass = pass;
            }
            if (nome != null)
                phoneCfg.RegDisplName = nome;
            // Read back so user matches the effective registration user whether it came from the
            // file or the constructor.
            user = phoneCfg.RegUser;

            // Handlers are attached before ApplyConfig and Initialize, so events raised during
            // startup registration reach them.
            phone.OnRegistered += Phone_OnRegistered;
            phone.OnUnRegistered += Phone_OnUnRegistered;
            phone.OnIncomingCall += Phone_OnIncomingCall;
            phone.OnEstablishedCall += Phone_OnEstablishedCall;
            phone.OnEstablishedConnection += Phone_OnEstablishedConnection;
            phone.OnClearedCall += Phone_OnClearedCall;
            phone.OnHoldCall += Phone_OnHoldCall;
            phone.OnLineSwiched += Phone_OnLineSwiched;
            phone.ApplyConfig();
            phone.Initialize();
        }

        void Phone_OnEstablishedConnection(string AddrFrom, string AddrTo, int ConnectionId, int LineId)
        {
            if (debug) Console.WriteLine("DEBUD: OnEstablishedConnection: LineID = " + LineId);
            if (debug) Console.WriteLine("DEBUD: OnEstablishedConnection: ConnectionId = " + ConnectionId);
        }

        void Phone_OnHoldCall(int LineId, int isHeld)
        {
            if (debug) Console.WriteLine("DEBUD: OnHoldCall: LineID = " + LineId);
            if (debug) Console.WriteLine("DEBUD: OnHoldCall: isHeld = " + isHeld);

            // Hold changes on a line with no tracked call are ignored.
            Ligacao ligacao = getLigacaoByLineID(LineId);
            if (ligacao != null)
            {
                // An isHeld of 1 means held and any other value means active; the same event is
                // raised for both hold and retrieve.
                ligacao.status = (isHeld == 1) ? Ligacao.STATUS_ESPERA : Ligacao.STATUS_ATIVA;
                onLigacaoEspera(this, ligacao);
            }
        }

        void Phone_OnEstablishedCall(string Msg, int LineId)
        {
            if (debug) Console.WriteLine("DEBUD: OnEstablishedCall: LineID = " + LineId);
            Ligacao ligacao = getLigacaoByLineID(LineId);
            if (ligacao != null)
            {
                ligacao.status = Ligacao.STATUS_ATIVA;
                ligacao.dataAtendimento = DateTime.Now;
                onLigacaoAtendida(this, ligacao);
            }
        }

        void Phone_OnClearedCall(string Msg, int status, int LineId)
        {
            if (debug) Console.WriteLine("DEBUD: OnClearedCall: LineID = " + LineId);
            if (debug) Console.WriteLine("DEBUD: OnClearedCall: Status = " + status);
            if (debug) Console.WriteLine("DEBUD: OnClearedCall: Msg = " + Msg);

            Ligacao ligacao = getLigacaoByLineID(LineId);

            if (ligacao != null)
            {
                // Removed before onLigacaoFim is raised, so handlers calling getTotalLigacoes see
                // only the calls still open.
                ligacoes.Remove(ligacao);
                if(debug){
                    Console.WriteLine("Ligacao terminou: "+ ligacao.lineid);
                    ligacoes.ForEach((l)=>{
                        Console.WriteLine("ligacoes no Array: "+l.lineid);
                    });
                }
                

                ligacao.dataFim = DateTime.Now;
                // status takes the SDK's clear status code as given.
                ligacao.status = status;

                onLigacaoFim(this, ligacao);
            }

            if (ligacoes.Count == 0 && activeLine > 1)
            {
                phone.SetCurrentLine(1);
            }
        }

        void Phone_OnIncomingCall(string AddrFrom, int LineId)
        {
            if (debug) Console.WriteLine("DEBUD: OnIncomingCall: LineID = " + LineId);
            if (debug) Console.WriteLine("DEBUD: OnIncomingCall: From = " + AddrFrom);
            if (debug) Console.WriteLine("DEBUD: OnIncomingCall: Call-ID = " + phone.GetSIPHeaderValue("Call-ID"));

            Ligacao ligacao = new Ligacao();
            ligacao.lineid = LineId;
            ligacao.formatAddrFrom(AddrFrom);
            // Read during the callback, when the SDK's header value belongs to this incoming call.
            ligacao.callid = phone.GetSIPHeaderValue("Call-ID");
            ligacao.sentido = Ligacao.SENTIDO_ENTRANTE;
            ligacao.status = Ligacao.STATUS_TOCANDO;

            ligacoes.Add(ligacao);

            if(debug){
                ligacoes.ForEach((l)=>{
                    Console.WriteLine("ligacoes no Array: "+l.lineid);
                    Console.WriteLine("Numero: "+l.numero+", nome: "+l.nome);
                });
            }
            
            
            // Raised after the call is added, so handlers already see it in getLigacoes.
            onLigacaoEntrante(this, ligacao);
        }

        void Phone_OnLineSwiched(int LineId)
        {
            activeLine = LineId;
            if (debug) Console.WriteLine("DEBUD: OnLineSwiched: " + LineId);
        }

        void Phone_OnUnRegistered(string Msg)
        {
            if (debug) Console.WriteLine("DEBUD: OnUnRegistered: " + Msg);
        }

        void Phone_OnRegistered(string Msg)
        {
            if (debug) Console.WriteLine("DEBUD: onRegistro: " + Msg);
            Registro reg = new Registro();
            reg.ramal = user;
            // Any message not containing this text counts as a failed registration and is passed
            // on as is.
            if (Msg.Contains("Registration success"))
            {
                reg.isRegistrado = true;
                reg.msg = "Registro efetuado com sucesso.";
            }
            else
            {
                reg.isRegistrado = false;
                reg.msg = Msg;
            }
            onRegistro(this, reg);
        }

        /// <summary>
        /// The same SDK call puts an active line on hold or takes a held one back.
        /// </summary>
        public void ToggleHold(int line)
        {
            phone.HoldRetrieveCall(line);
        }

        public void desligar(int line)
        {
            phone.HangUpCallLine(line);
        }

        public void ligar(string destino)
        {
            Ligacao novaLigacao = new Ligacao();

            if (ligacoes.Count > 0)
            {
                foreach (Ligacao lig in ligacoes)
                {
                    if (lig.status == Ligacao.STATUS_ATIVA)
                    {
                        if (debug) Console.WriteLine("DEBUD: Ligar: Ligacao Ativa Linha = " + lig.lineid + ", status = " + lig.status);
                        phone.HoldRetrieveCall(lig.lineid);
                    }
                }

                for (int i = 1; i < 8; i++)
                {
                    Console.WriteLine("Testando linha " + i + ", resultado: " + phone.IsLineOccupied(i));

                    if (phone.IsLineOccupied(i) == 0)
                    {
                        phone.SetCurrentLine(i);
                        novaLigacao.lineid = i;
                        break;
                    }
                }
            }
            else
            {
                novaLigacao.lineid = activeLine;
                phone.SetCurrentLine(novaLigacao.lineid);
            }

            if (debug) Console.WriteLine("DEBUD: Ligar: New Ligacao Linha = " + novaLigacao.lineid + ", CurLine = " + activeLine);

            novaLigacao.sentido = Ligacao.SENTIDO_SAINTE;
            novaLigacao.status = Ligacao.STATUS_TOCANDO;
            novaLigacao.numero = destino;

            // Tracked before StartCall, so the SDK's later callbacks for this line find it by
            // lineid.
            ligacoes.Add(novaLigacao);
            phone.StartCall(destino);

            onLigacaoSainte(this, novaLigacao);
        }

        public void atender(int line)
        {
            if (debug) Console.WriteLine("DEBUD: Atender: LineID = " + line);
            if (ligacoes.Count > 1)
            {
                foreach (Ligacao l in ligacoes)
                {
                    if (debug) Console.WriteLine("DEBUD: Atender: Ligacao Linha = " + l.lineid + ", status = " + l.status);
                    if (l.status == Ligacao.STATUS_ATIVA && l.lineid != line)
                    {
                        phone.HoldRetrieveCall(l.lineid);
                    }
                }
                phone.SetCurrentLine(line);
            }
            phone.AnswerCallLine(line);
        }

        public int getMicVol()
        {
            return phone.RecordVolume;
        }

        public void setMicVol(int vol)
        {
            phone.RecordVolume = vol;
        }

        /// <summary>
        /// t is passed to the SDK's mute property as an integer flag; ToggleAudio does the same for
        /// playback.
        /// </summary>
        public void ToggleMic(int t)
        {
            phone.RecordMuted = t;
        }

        public int getAudioVol()
        {
            return phone.PlaybackVolume;
        }

        public void setAudioVol(int vol)
        {
            if (debug) Console.WriteLine("DEBUD: setAudioVol: Vol = " + vol);
            phone.PlaybackVolume = vol;
        }

        public void ToggleAudio(int t)
        {
            phone.PlaybackMuted = t;
        }

        public void sendDTMF(string tecla)
        {
            Console.WriteLine("Enviando DTMF " + tecla);
            
            // SDK errors while sending a tone are logged to the console and not passed to the
            // caller.
            try{
                phone.SendTone(tecla);
            }catch(Exception e){
                Console.WriteLine("Erro ao enviar DTMF, ERRO: "+e.Message);
            }
        }

        public void AddConferencia(int line)
        {
            // Joins the given line into the call on the current line.
            phone.JoinToCurrentCall(line);
        }

        public int getTotalLigacoes()
        {
            return ligacoes.Count;
        }

        public List<Ligacao> getLigacoes()
        {
            // Returns the list itself, so a caller that changes it changes what the callbacks
            // match against.
            return ligacoes;
        }

        /// <summary>
        /// Transfers the call and then hangs up the SDK's last call.
        /// </summary>
        public void TransferDireto(string destino)
        {
            phone.TransferCall(destino);
            phone.HangUpLastCall();
        }

        public void TransferDireto(int fromline, string destino)
        {
            // Line-specific form: transfers the call on fromline and then hangs up that line.
            phone.TransferCallLine(fromline, destino);
            phone.HangUpCallLine(fromline);
        }

        public void TransferToLine(int fromline, int toline)
        {
            // Attended transfer joining the call on fromline to the call on toline.
            phone.AttendedTransferCallLine(fromline, toline);
        }

        private Ligacao getLigacaoByLineID(int id)
        {
            // Returns the first call with that lineid, or null when none matches, which the
            // callers treat as a line to ignore.
            foreach (Ligacao li in ligacoes)
            {
                if (li.lineid == id)
                {
                    return li;
                }
            }
            return null;
        }

        /// <summary>
        /// Stores the current settings, refreshes user and applies them to the running phone
        /// without calling Initialize again.
        /// </summary>
        public void SaveConfig()
        {
            phoneCfg.Store(cfgFileName);
            user = phoneCfg.RegUser;
            phone.ApplyConfig();
        }
    }
}
