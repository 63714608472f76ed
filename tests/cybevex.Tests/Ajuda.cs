using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using cybevex.Class;
using SIPVoipSDK;
using Xunit;

// The tests share one profile folder (HOME, set by the test command) and open windows.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace cybevex.Tests
{
    /// <summary>
    /// The test's own UDP socket on 127.0.0.1, where the SIP server would be.
    /// </summary>
    public class ServidorTeste : IDisposable
    {
        private readonly UdpClient socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        /// <summary>Where the last message came from: the phone.</summary>
        public IPEndPoint Telefone;

        public string Endereco
        {
            get { return "127.0.0.1:" + ((IPEndPoint)socket.Client.LocalEndPoint).Port; }
        }

        /// <summary>The next message, received while the UI thread's events run.</summary>
        public SipMessage Proxima()
        {
            Ajuda.Esperar(() => socket.Available > 0);
            IPEndPoint origem = null;
            SipMessage m = SipMessage.Parse(socket.Receive(ref origem));
            Telefone = origem;
            return m;
        }

        /// <summary>The next request of this method; the messages before it are skipped.</summary>
        public SipMessage Proxima(string metodo)
        {
            SipMessage m;
            do
            {
                m = Proxima();
            } while (m.Method != metodo);
            return m;
        }

        /// <summary>True when nothing arrives within half a second.</summary>
        public bool Silencio()
        {
            Ajuda.Rodar(500);
            return socket.Available == 0;
        }

        public void Responder(SipMessage requisicao, int code, string reason)
        {
            SipMessage resposta = requisicao.Response(code, reason);
            resposta.Set("To", requisicao.Header("To") + ";tag=servidor");
            Enviar(resposta);
        }

        /// <summary>An INVITE from another extension, as a server forwards it; returns its Call-ID.</summary>
        public string Convidar(string de)
        {
            string callId = Guid.NewGuid().ToString("N");
            SipMessage invite = SipMessage.Request("INVITE", "sip:1001@" + Endereco);
            invite.Set("Via", "SIP/2.0/UDP " + Endereco + ";branch=z9hG4bK" + callId);
            invite.Set("From", de + ";tag=" + callId);
            invite.Set("To", "<sip:1001@" + Endereco + ">");
            invite.Set("Call-ID", callId);
            invite.Set("CSeq", "1 INVITE");
            Enviar(invite);
            return callId;
        }

        /// <summary>A request from the far end in an existing call.</summary>
        public void NaChamada(string metodo, string callId)
        {
            SipMessage m = SipMessage.Request(metodo, "sip:1001@" + Endereco);
            m.Set("Via", "SIP/2.0/UDP " + Endereco + ";branch=z9hG4bK" + Guid.NewGuid().ToString("N"));
            m.Set("Call-ID", callId);
            m.Set("CSeq", "2 " + metodo);
            Enviar(m);
        }

        private void Enviar(SipMessage m)
        {
            byte[] dados = m.ToBytes();
            socket.Send(dados, dados.Length, Telefone);
        }

        public void Dispose()
        {
            socket.Close();
        }
    }

    public static class Ajuda
    {
        public static readonly string Perfil = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);

        /// <summary>Runs the UI thread's events until the condition holds; fails after eight seconds.</summary>
        public static void Esperar(Func<bool> condicao)
        {
            DateTime limite = DateTime.Now.AddSeconds(8);
            while (!condicao())
            {
                Assert.True(DateTime.Now < limite, "Tempo esgotado");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static void Rodar(int milissegundos)
        {
            DateTime fim = DateTime.Now.AddMilliseconds(milissegundos);
            Esperar(() => DateTime.Now > fim);
        }

        /// <summary>
        /// Events of the phone engine reach this thread through the window's context, as in the
        /// program.
        /// </summary>
        public static void ContextoDeJanela()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        /// <summary>A started phone, registered to the test's server.</summary>
        public static Phone Registrado(ServidorTeste servidor)
        {
            ContextoDeJanela();
            Phone phone = new Phone(servidor.Endereco, "1001", "senha");
            Registro registro = null;
            phone.onRegistro += (s, r) => registro = r;
            phone.iniciar();
            servidor.Responder(servidor.Proxima("REGISTER"), 200, "OK");
            Esperar(() => registro != null);
            return phone;
        }

        /// <summary>An outgoing call that the far end answers; returns its INVITE.</summary>
        public static SipMessage Atendida(Phone phone, ServidorTeste servidor, string numero)
        {
            Ligacao atendida = null;
            EventHandler<Ligacao> aoAtender = (s, l) => atendida = l;
            phone.onLigacaoAtendida += aoAtender;
            phone.ligar(numero);
            SipMessage invite;
            do
            {
                // A re-INVITE that puts another call on hold comes first.
                invite = servidor.Proxima("INVITE");
            } while (invite.Header("To").Contains("tag="));
            servidor.Responder(invite, 200, "OK");
            Esperar(() => atendida != null);
            phone.onLigacaoAtendida -= aoAtender;
            return invite;
        }

        /// <summary>
        /// A window that adds a row for each call, as the main window does; the first call's row
        /// is Controls[0].
        /// </summary>
        public static Form Linhas(Phone phone)
        {
            Form janela = new Form { Width = 500 };
            EventHandler<Ligacao> adicionar = (s, l) => janela.Controls.Add(new LigacaoAtivaPanel(l, phone) { Top = janela.Controls.Count * 60 });
            phone.onLigacaoSainte += adicionar;
            phone.onLigacaoEntrante += adicionar;
            janela.Show();
            return janela;
        }

        public static void CriarBanco()
        {
            try
            {
                BancoDeDados.CriarBancoSQLite();
            }
            catch (Exception)
            {
                // It already exists.
            }
            BancoDeDados.CriarTabelasSQlite();
        }

        public static T Controle<T>(Control pai, string nome) where T : Control
        {
            return (T)pai.Controls.Find(nome, true).Single();
        }

        public static void Clicar(Control pai, string nome)
        {
            Controle<Button>(pai, nome).PerformClick();
        }

        /// <summary>
        /// Acts on the next window of type T once it is open: the way to answer a modal dialog
        /// while the code that opened it waits.
        /// </summary>
        public static void AoAbrir<T>(Action<T> acao, string tipo = null) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T janela = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (tipo == null || f.GetType().Name == tipo));
                if (janela != null)
                {
                    timer.Stop();
                    acao(janela);
                }
            };
            timer.Start();
        }

        /// <summary>Raises a protected event method of a control, as a user's action would.</summary>
        public static void Disparar(Control controle, string metodo, EventArgs e)
        {
            controle.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(controle, new object[] { e });
        }
    }
}
