/*
 * Drives Phone end to end against a ServidorTeste that each test creates and disposes. The test
 * calls Phone methods or clicks controls on its windows, then takes the SIP requests Phone sent
 * from the server with Proxima, answers them through Responder or Convidar, and asserts on
 * headers, response codes and the Registro and Ligacao objects Phone passes to its onRegistro and
 * onLigacaoFim events. Those objects are set inside event handlers, so each assertion on them
 * follows an Ajuda.Esperar on a condition. Most tests start from the Phone returned by
 * Ajuda.Registrado(servidor).
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using cybevex.Class;
using SIPVoipSDK;
using Xunit;

namespace cybevex.Tests
{
    /// <summary>
    /// Jobs 2, 5 to 8, 11 and 14: Phone with the engine, against the test's own server.
    /// </summary>
    public class PhoneTests
    {
        [Fact]
        public void Registro_GravaCybeVexIniERegistraComOQueRecebe()
        {
            using (ServidorTeste servidor = new ServidorTeste())
            {
                // Runs before Phone is constructed; the two tests that build Phone directly call
                // it first.
                Ajuda.ContextoDeJanela();
                Phone phone = new Phone(servidor.Endereco, "1001", "senha", "Ana");
                Registro registro = null;
                // The handler keeps only the latest Registro; it is reset to null further down so
                // that the second wait passes only on the event from the second REGISTER.
                phone.onRegistro += (s, r) => registro = r;
                phone.iniciar();
                SipMessage register = servidor.Proxima("REGISTER");
                // The display name passed as the fourth constructor argument appears in the To
                // header, e.g. "Ana" with extension 1001 gives "Ana" <sip:1001@ followed by the
                // server address.
                Assert.Equal("\"Ana\" <sip:1001@" + servidor.Endereco + ">", register.Header("To"));
                servidor.Responder(register, 200, "OK");
                Ajuda.Esperar(() => registro != null);
                Assert.True(registro.isRegistrado);
                Assert.Equal("1001", registro.ramal);

                registro = null;
                // Changing RegUser and calling SaveConfig must write CybeVex.ini under
                // Ajuda.Perfil and also make Phone send a new REGISTER, which the server refuses
                // with 403.
                phone.phoneCfg.RegUser = "1009";
                phone.SaveConfig();
                Assert.Contains("RegUser=1009", File.ReadAllLines(Path.Combine(Ajuda.Perfil, "CybeVex.ini")));
                servidor.Responder(servidor.Proxima("REGISTER"), 403, "Forbidden");
                Ajuda.Esperar(() => registro != null);
                Assert.False(registro.isRegistrado);
                Assert.Equal("1009", registro.ramal);
                // The failure message joins the response code and reason phrase of the refusal.
                Assert.Equal("Registration failed: 403 Forbidden", registro.msg);
            }
        }

        [Fact]
        public void Registro_FalhaComServidorVazioOuMudo()
        {
            using (ServidorTeste mudo = new ServidorTeste())
            {
                Ajuda.ContextoDeJanela();
                List<Registro> registros = new List<Registro>();
                // One Phone gets an empty server and the other a server that never answers; the
                // test expects the empty-server failure to be reported first and the silent one to
                // end as "no answer".
                foreach (string servidor in new[] { "", mudo.Endereco })
                {
                    Phone phone = new Phone(servidor, "1001", "senha");
                    phone.onRegistro += (s, r) => registros.Add(r);
                    phone.iniciar();
                }
                Ajuda.Esperar(() => registros.Count == 2);
                Assert.All(registros, r => Assert.False(r.isRegistrado));
                Assert.StartsWith("Registration failed", registros[0].msg);
                Assert.StartsWith("Registration failed: no answer", registros[1].msg);
            }
        }

        [Fact]
        public void Desligar_ChamadaAtendidaEnviaBye()
        {
            using (ServidorTeste servidor = new ServidorTeste())
            {
                Phone phone = Ajuda.Registrado(servidor);
                SipMessage invite = Ajuda.Atendida(phone, servidor, "2002");
                Ligacao fim = null;
                phone.onLigacaoFim += (s, l) => fim = l;
                phone.desligar(1);
                // The BYE must reuse the Call-ID of the answered INVITE, and a normal hang-up
                // leaves status 0 in the Ligacao, unlike a refusal, whose code is kept.
                Assert.Equal(invite.Header("Call-ID"), servidor.Proxima("BYE").Header("Call-ID"));
                Ajuda.Esperar(() => fim != null);
                Assert.Equal(0, fim.status);
                Assert.Equal(0, phone.getTotalLigacoes());
            }
        }

        [Fact]
        public void Desligar_AntesDeAtenderCancelaOuRecusaEOutroLadoTambemDesliga()
        {
            using (ServidorTeste servidor = new ServidorTeste())
            {
                Phone phone = Ajuda.Registrado(servidor);
                List<Ligacao> fins = new List<Ligacao>();
                phone.onLigacaoFim += (s, l) => fins.Add(l);

                phone.ligar("2002");
                SipMessage invite = servidor.Proxima("INVITE");
                // Hanging up an outgoing call that has not been answered sends CANCEL on the same
                // Call-ID, not BYE.
                phone.desligar(1);
                Assert.Equal(invite.Header("Call-ID"), servidor.Proxima("CANCEL").Header("Call-ID"));

                string entrante = servidor.Convidar("<sip:3003@outro>");
                // An incoming INVITE is first answered with 180 Ringing; hanging up before
                // answering then refuses it with 603.
                Assert.Equal(180, servidor.Proxima().Code);
                Ajuda.Esperar(() => phone.getTotalLigacoes() == 1);
                phone.desligar(phone.getLigacoes()[0].lineid);
                Assert.Equal(603, servidor.Proxima().Code);

                string atendida = servidor.Convidar("<sip:4004@outro>");
                Ajuda.Esperar(() => phone.getTotalLigacoes() == 1);
                phone.atender(phone.getLigacoes()[0].lineid);
                // Here the remote side ends the answered call with BYE, so Phone must raise
                // onLigacaoFim without being told to hang up.
                servidor.NaChamada("BYE", atendida);
                Ajuda.Esperar(() => fins.Count == 3);
                // Each of the three ways of ending raises onLigacaoFim once, in order, with numero
                // taken from the called number or the caller's user part.
                Assert.Equal(new[] { "2002", "3003", "4004" }, fins.Select(l => l.numero));
            }
        }

        [Fact]
        public void Espera_LinhaFicaLaranjaEVolta()
        {
            using (ServidorTeste servidor = new ServidorTeste())
            {
                Phone phone = Ajuda.Registrado(servidor);
                Form janela = Ajuda.Linhas(phone);
                SipMessage invite = Ajuda.Atendida(phone, servidor, "2002");
                Ligacao ligacao = phone.getLigacoes()[0];

                // Putting the call on hold sends a re-INVITE on the existing Call-ID; the line
                // turns orange and the conference button is hidden while held.
                Ajuda.Clicar(janela, "btPause");
                Assert.Equal(invite.Header("Call-ID"), servidor.Proxima("INVITE").Header("Call-ID"));
                Ajuda.Esperar(() => ligacao.status == Ligacao.STATUS_ESPERA);
                Assert.Equal(Color.Orange, Ajuda.Controle<Label>(janela, "lbNome").ForeColor);
                Assert.False(Ajuda.Controle<Button>(janela, "btConf").Visible);

                Ajuda.Clicar(janela, "btPause");
                // A second click resumes the call and the label goes back to DimGray.
                Ajuda.Esperar(() => ligacao.status == Ligacao.STATUS_ATIVA);
                Assert.Equal(Color.DimGray, Ajuda.Controle<Label>(janela, "lbNome").ForeColor);
                janela.Close();
            }
        }

        [Fact]
        public void Linhas_NovaLigacaoSegura_AtenderSegura_SemLigacoesVoltaALinha1()
        {
            using (ServidorTeste servidor = new ServidorTeste())
            {
                Phone phone = Ajuda.Registrado(servidor);
                Ajuda.Atendida(phone, servidor, "2002");
                // Answering a second call puts the first on hold; lines are numbered from 1 in the
                // order the calls are set up.
                Ajuda.Atendida(phone, servidor, "2003");
                List<Ligacao> ligacoes = phone.getLigacoes();
                Assert.Equal(new[] { 1, 2 }, ligacoes.Select(l => l.lineid));
                Ajuda.Esperar(() => ligacoes[0].status == Ligacao.STATUS_ESPERA);

                servidor.Convidar("<sip:3003@outro>");
                // The test reads the list it got earlier, so it relies on getLigacoes returning
                // the same list Phone updates.
                Ajuda.Esperar(() => ligacoes.Count == 3);
                Assert.Equal(3, ligacoes[2].lineid);
                phone.atender(3);
                Ajuda.Esperar(() => ligacoes[1].status == Ligacao.STATUS_ESPERA && ligacoes[2].status == Ligacao.STATUS_ATIVA);

                foreach (int linha in new[] { 3, 1, 2 })
                    phone.desligar(linha);
                Ajuda.Esperar(() => ligacoes.Count == 0);
                Ajuda.Rodar(100);
                phone.ligar("2004");
                Assert.Equal(1, ligacoes.Single().lineid);
            }
        }

        [Fact]
        public void Conferencia_LigacaoEmEsperaEntraNaAtual()
        {
            using (ServidorTeste servidor = new ServidorTeste())
            {
                Phone phone = Ajuda.Registrado(servidor);
                Form janela = Ajuda.Linhas(phone);
                Ajuda.Atendida(phone, servidor, "2002");
                Ligacao primeira = phone.getLigacoes()[0];
                Ajuda.Atendida(phone, servidor, "2003");
                // btConf on the first child control of the window becomes visible once that call
                // is on hold alongside a second call.
                Ajuda.Esperar(() => primeira.status == Ligacao.STATUS_ESPERA && Ajuda.Controle<Button>(janela.Controls[0], "btConf").Visible);

                Ajuda.Clicar(janela.Controls[0], "btConf");
                // Joining the conference makes the held call active again and hides the button.
                Ajuda.Esperar(() => primeira.status == Ligacao.STATUS_ATIVA);
                Assert.False(Ajuda.Controle<Button>(janela.Controls[0], "btConf").Visible);
                janela.Close();
            }
        }

        [Fact]
        public void TransferenciaAssistida_TransfereEstaLigacaoParaAOutra()
        {
            using (ServidorTeste servidor = new ServidorTeste())
            {
                Phone phone = Ajuda.Registrado(servidor);
                Form janela = Ajuda.Linhas(phone);
                SipMessage a = Ajuda.Atendida(phone, servidor, "2002");
                SipMessage b = Ajuda.Atendida(phone, servidor, "2003");

                // The handler is registered before the click that opens TransferConsulta, so it
                // runs once the dialog appears.
                Ajuda.AoAbrir<TransferConsulta>(tc => Ajuda.Clicar(tc, "BtnAtiva"));
                Ajuda.Clicar(janela.Controls[0], "btTransfer");
                SipMessage refer = servidor.Proxima("REFER");
                Assert.Equal(a.Header("Call-ID"), refer.Header("Call-ID"));
                // The REFER goes on call a's dialog and points at 2003 with Replaces carrying call
                // b's Call-ID, after which both calls are ended with BYE.
                Assert.Equal("<sip:2003@" + servidor.Endereco + "?Replaces=" + b.Header("Call-ID") + ">", refer.Header("Refer-To"));
                Assert.Equal(a.Header("Call-ID"), servidor.Proxima("BYE").Header("Call-ID"));
                Assert.Equal(b.Header("Call-ID"), servidor.Proxima("BYE").Header("Call-ID"));
                Ajuda.Esperar(() => phone.getTotalLigacoes() == 0);
                janela.Close();
            }
        }

        [Fact]
        public void Historico_GravaCadaLigacaoEListaAMaisRecentePrimeiro()
        {
            using (ServidorTeste servidor = new ServidorTeste())
            {
                Ajuda.CriarBanco();
                Phone phone = Ajuda.Registrado(servidor);
                Historico historico = new Historico(phone);
                historico.Show();
                // A random eight-character number makes BuscaLigacoes find only the row this run
                // writes.
                string numero = System.Guid.NewGuid().ToString("N").Substring(0, 8);
                Ajuda.Atendida(phone, servidor, numero);
                phone.desligar(1);
                Ajuda.Esperar(() => BancoDeDados.BuscaLigacoes(numero).Rows.Count == 1);

                System.Data.DataRow linha = BancoDeDados.BuscaLigacoes(numero).Rows[0];
                Assert.Equal(Ligacao.SENTIDO_SAINTE.ToString(), linha["sentido"].ToString());
                // An answered outgoing call is stored with status 1, which the history grid shows
                // as "Atendida".
                Assert.Equal("1", linha["status"].ToString());
                DataGridView grade = Ajuda.Controle<DataGridView>(historico, "dgvLigacoes");
                Ajuda.Esperar(() => grade.Rows.Count > 0 && (string)grade.Rows[0].Cells["numero"].Value == numero);
                Assert.Equal("Atendida", grade.Rows[0].Cells["status"].FormattedValue);

                MaterialSkin.Controls.MaterialSingleLineTextField pesquisa = Ajuda.Controle<MaterialSkin.Controls.MaterialSingleLineTextField>(historico, "tfPesquisa");
                pesquisa.Text = numero;
                // A KeyUp in the search field filters the grid down to the searched number.
                Ajuda.Disparar(pesquisa, "OnKeyUp", new KeyEventArgs(Keys.End));
                Assert.Equal(1, grade.Rows.Count);
                // Double-clicking the number cell dials it again, giving an INVITE whose
                // Request-URI is the number at the server address.
                Ajuda.Disparar(grade, "OnCellContentDoubleClick", new DataGridViewCellEventArgs(grade.Columns["numero"].Index, 0));
                Assert.Equal("sip:" + numero + "@" + servidor.Endereco, servidor.Proxima("INVITE").Uri);
                historico.Close();
            }
        }

        [Fact]
        public void Recusa_CodigoFicaNoStatusDaLigacao()
        {
            using (ServidorTeste servidor = new ServidorTeste())
            {
                Phone phone = Ajuda.Registrado(servidor);
                Ligacao fim = null;
                phone.onLigacaoFim += (s, l) => fim = l;
                phone.ligar("2002");
                servidor.Responder(servidor.Proxima("INVITE"), 486, "Busy Here");
                // Phone acknowledges the 486 final response with ACK, and the refusal code then
                // becomes the Ligacao status.
                Assert.Equal("ACK", servidor.Proxima().Method);
                Ajuda.Esperar(() => fim != null);
                Assert.Equal(486, fim.status);
            }
        }

        [Fact]
        public void SemLinhaLivre_OitavaLigacaoEntranteOuvidaOcupado()
        {
            using (ServidorTeste servidor = new ServidorTeste())
            {
                Phone phone = Ajuda.Registrado(servidor);
                // Seven incoming calls each ring on a line of their own; the eighth finds no free
                // line and is answered 486 Busy Here without being added.
                for (int i = 1; i <= 7; i++)
                {
                    servidor.Convidar("<sip:300" + i + "@outro>");
                    Assert.Equal(180, servidor.Proxima().Code);
                }
                servidor.Convidar("<sip:3008@outro>");
                Assert.Equal(486, servidor.Proxima().Code);
                Ajuda.Esperar(() => phone.getTotalLigacoes() == 7);
                Assert.Equal(Enumerable.Range(1, 7), phone.getLigacoes().Select(l => l.lineid));
            }
        }
    }
}
