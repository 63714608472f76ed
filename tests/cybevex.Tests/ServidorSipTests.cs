extern alias servidor;

using System.IO;
using cybevex.Class;
using Xunit;
using Servidor = servidor::SipServer.Servidor;

namespace cybevex.Tests
{
    /// <summary>
    /// Job 19: two phones registered to the stand-in SIP server call each other through it.
    /// </summary>
    public class ServidorSipTests
    {
        [Fact]
        public void DoisTelefonesLigamUmParaOOutro()
        {
            StringWriter saida = new StringWriter();
            Servidor servidor = new Servidor(0, saida);
            new System.Threading.Thread(servidor.Executar) { IsBackground = true }.Start();
            try
            {
                Ajuda.ContextoDeJanela();
                string endereco = "127.0.0.1:" + servidor.Porta;
                Phone ana = new Phone(endereco, "1001", "x", "Ana"), bia = new Phone(endereco, "1002", "x");
                int registrados = 0;
                Ligacao entrante = null, atendida = null, fim = null, naoEncontrado = null;
                ana.onRegistro += (s, r) => registrados += r.isRegistrado ? 1 : 0;
                bia.onRegistro += (s, r) => registrados += r.isRegistrado ? 1 : 0;
                bia.onLigacaoEntrante += (s, l) => entrante = l;
                ana.onLigacaoAtendida += (s, l) => atendida = l;
                bia.onLigacaoFim += (s, l) => fim = l;
                ana.iniciar();
                bia.iniciar();
                Ajuda.Esperar(() => registrados == 2);

                ana.ligar("1002");
                Ajuda.Esperar(() => entrante != null);
                Assert.Equal("Ana", entrante.nome);
                Assert.Equal("1001", entrante.numero);
                bia.atender(entrante.lineid);
                Ajuda.Esperar(() => atendida != null);
                ana.desligar(atendida.lineid);
                Ajuda.Esperar(() => fim != null);
                Assert.Contains("BYE " + entrante.callid, saida.ToString());

                ana.onLigacaoFim += (s, l) => naoEncontrado = l;
                ana.ligar("1003");
                Ajuda.Esperar(() => naoEncontrado != null);
                Assert.Equal(404, naoEncontrado.status);
            }
            finally
            {
                servidor.Parar();
            }
        }
    }
}
