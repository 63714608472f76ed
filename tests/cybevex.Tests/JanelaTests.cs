/*
 * Drives Form1 as a user would, against the test's ServidorTeste socket in place of a SIP server.
 * Abrir writes CybeVex.ini with that socket's address, extension 1001 and name Ana, opens the
 * window, answers its REGISTER with 200, waits for the success text and closes the notification,
 * so each test starts registered with no notification showing. Private fields of Form1 and of
 * Phone are read by reflection. Each test closes the window at its end, and the using block closes
 * the server socket.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using cybevex.Class;
using SIPVoipSDK;
using Xunit;

namespace cybevex.Tests
{
    /// <summary>
    /// Jobs 1, 3, 4, 12 and 16: the main window driven as a user does, against the test's server.
    /// </summary>
    public class JanelaTests
    {
        /// <summary>
        /// Set by Abrir; every test calls Abrir before using these.
        /// </summary>
        private Form1 janela;
        private NotificacaoCanto notificacao;
        private FlowLayoutPanel linhas;

        /// <summary>The window started with the settings saved in CybeVex.ini, registered.</summary>
        private void Abrir(ServidorTeste servidor)
        {
            // Written before Form1 is created, because the window reads these settings when it
            // starts.
            File.WriteAllLines(Path.Combine(Ajuda.Perfil, "CybeVex.ini"), new[] { "RegDomain=" + servidor.Endereco, "RegUser=1001", "RegDisplName=Ana" });
            Ajuda.ContextoDeJanela();
            janela = new Form1();
            janela.Show();
            notificacao = Campo<NotificacaoCanto>("notificacao");
            linhas = Ajuda.Controle<FlowLayoutPanel>(janela, "pnLigacoes");
            SipMessage register = servidor.Proxima("REGISTER");
            // The display name from the settings reaches the To header, quoted.
            Assert.Equal("\"Ana\" <sip:1001@" + servidor.Endereco + ">", register.Header("To"));
            servidor.Responder(register, 200, "OK");
            Label status = Ajuda.Controle<Label>(janela, "lbStatus");
            // The text changes only once the 200 has come back to the UI thread through the
            // window's context.
            Ajuda.Esperar(() => status.Text == "1001: Registro efetuado com sucesso.");
            // Closed so that later checks of notificacao.Visible see only what the test itself
            // causes.
            Ajuda.Clicar(notificacao, "btClose");
        }

        private T Campo<T>(string nome)
        {
            // Reads a non-public instance field by name; a wrong name makes GetField return null.
            return (T)typeof(Form1).GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(janela);
        }

        private void Discar(string numero)
        {
            Ajuda.Controle<TextBox>(janela, "tfNumero").Text = numero;
            Ajuda.Clicar(janela, "btLigar");
        }

        [Fact]
        public void Inicio_CriaOBancoEUsaOsAjustesSalvos()
        {
            using (ServidorTeste servidor = new ServidorTeste())
            {
                Abrir(servidor);
                Assert.True(File.Exists(Path.Combine(Ajuda.Perfil, "BancoDeDados.sqlite")));
                Assert.NotNull(BancoDeDados.GetContatos());
                Assert.Equal(servidor.Endereco, Ajuda.Controle<TextBox>(janela, "tfServidor").Text);
                Assert.Equal("Ana", Ajuda.Controle<TextBox>(janela, "tfNome").Text);
                janela.Close();
            }
        }

        [Fact]
        public void Ajustes_SalvarComServidorVazioMostraAFalha()
        {
            using (ServidorTeste servidor = new ServidorTeste())
            {
                Abrir(servidor);
                Ajuda.Clicar(janela, "btConfig");
                Ajuda.Controle<TextBox>(janela, "tfServidor").Text = "";
                // Saving with an empty server still writes the settings file, with the new
                // extension, and the registration that follows fails in the status text and the
                // notification.
                Ajuda.Controle<TextBox>(janela, "tfRamal").Text = "1002";
                Ajuda.Clicar(janela, "btSalvar");
                Assert.Contains("RegUser=1002", File.ReadAllLines(Path.Combine(Ajuda.Perfil, "CybeVex.ini")));
                Label status = Ajuda.Controle<Label>(janela, "lbStatus");
                Ajuda.Esperar(() => status.Text.StartsWith("1002: Registration failed"));
                Assert.True(notificacao.Visible);
                janela.Close();
            }
        }

        [Fact]
        public void LigacaoSainte_LinhaSemAtenderEDepoisComControles()
        {
            using (ServidorTeste servidor = new ServidorTeste())
            {
                Abrir(servidor);
                Discar("2002");
                SipMessage invite = servidor.Proxima("INVITE");
                Assert.Equal("sip:2002@" + servidor.Endereco, invite.Uri);
                // The row appears while the call is still ringing, without the answer or pause
                // buttons.
                Ajuda.Esperar(() => linhas.Controls.Count == 1);
                Assert.False(Ajuda.Controle<Button>(linhas, "btAtender").Visible);
                Assert.False(Ajuda.Controle<Button>(linhas, "btPause").Visible);

                servidor.Responder(invite, 200, "OK");
                Ajuda.Esperar(() => Ajuda.Controle<Button>(linhas, "btPause").Visible);
                Assert.True(Ajuda.Controle<Button>(linhas, "btTeclado").Visible);
                Assert.True(Ajuda.Controle<Button>(linhas, "btTransfer").Visible);
                Assert.True(Ajuda.Controle<Label>(linhas, "lbTime").Visible);
                janela.Close();
            }
        }

        [Fact]
        public void LigacaoSainte_NumeroVazioRecusaMostradaFimNormalSemAviso()
        {
            using (ServidorTeste servidor = new ServidorTeste())
            {
                Abrir(servidor);
                Discar("");
                // An empty number sends nothing: no message arrives within half a second and no
                // row is added.
                Assert.True(servidor.Silencio());
                Assert.Empty(linhas.Controls);

                Discar("2002");
                servidor.Responder(servidor.Proxima("INVITE"), 486, "Busy Here");
                // A 486 removes the row and tells the reason in the notification.
                Ajuda.Esperar(() => linhas.Controls.Count == 0 && notificacao.Visible);
                Assert.Equal("Número ocupado", Ajuda.Controle<Label>(notificacao, "Texto").Text);
                Ajuda.Clicar(notificacao, "btClose");

                Discar("2003");
                servidor.Responder(servidor.Proxima("INVITE"), 200, "OK");
                Ajuda.Esperar(() => Ajuda.Controle<Button>(linhas, "btPause").Visible);
                Ajuda.Clicar(linhas, "btDesliga");
                servidor.Proxima("BYE");
                Ajuda.Esperar(() => linhas.Controls.Count == 0);
                // Gives a late notification time to appear: a normal hang-up must show none.
                Ajuda.Rodar(200);
                Assert.False(notificacao.Visible);
                janela.Close();
            }
        }

        [Fact]
        public void LigacaoEntrante_LinhaENotificacaoComONome_Atender()
        {
            using (ServidorTeste servidor = new ServidorTeste())
            {
                Abrir(servidor);
                // The name comes from the quoted part of the From header.
                servidor.Convidar("\"Bia\" <sip:3003@outro>");
                Ajuda.Esperar(() => linhas.Controls.Count == 1 && notificacao.Visible);
                Assert.Equal("Bia", Ajuda.Controle<Label>(linhas, "lbNome").Text);
                Assert.Equal("Bia", Ajuda.Controle<Label>(notificacao, "Texto").Text);

                // The phone sends 180 when the INVITE arrives and 200 only after btAtender.
                Assert.Equal(180, servidor.Proxima().Code);
                Ajuda.Clicar(linhas, "btAtender");
                Assert.Equal(200, servidor.Proxima().Code);
                Ajuda.Esperar(() => Ajuda.Controle<Button>(linhas, "btPause").Visible);
                Assert.False(Ajuda.Controle<Button>(linhas, "btAtender").Visible);
                janela.Close();
            }
        }

        [Fact]
        public void Audio_VolumesEMudoChegamAoTelefone()
        {
            using (ServidorTeste servidor = new ServidorTeste())
            {
                Abrir(servidor);
                Phone phone = Campo<Phone>("phone");
                // The engine object inside Phone, read by reflection to see its mute flags.
                IRalvotraPhone motor = (IRalvotraPhone)typeof(Phone).GetField("phone", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(phone);
                // Setting Value raises ValueChanged, which passes the level to the phone.
                Ajuda.Controle<TrackBar>(janela, "tbMic").Value = 30;
                Ajuda.Controle<TrackBar>(janela, "tbAudio").Value = 40;
                Assert.Equal(30, phone.getMicVol());
                Assert.Equal(40, phone.getAudioVol());

                Ajuda.Clicar(janela, "btMic");
                Ajuda.Clicar(janela, "btAudio");
                Assert.Equal(1, motor.RecordMuted);
                Assert.Equal(1, motor.PlaybackMuted);
                // A second click turns the microphone mute off again.
                Ajuda.Clicar(janela, "btMic");
                Assert.Equal(0, motor.RecordMuted);
                janela.Close();
            }
        }

        [Fact]
        public void Notificacao_IconePorTipoFechaEEscondeEm5Segundos()
        {
            Ajuda.ContextoDeJanela();
            NotificacaoCanto notificacao = new NotificacaoCanto();
            // Shows a notification of the given type and returns the icon's top-left pixel as a
            // fingerprint of which image it shows.
            Func<int, Color> icone = tipo =>
            {
                notificacao.ShowNotificacao(tipo, "Título", "Texto");
                return ((Bitmap)Ajuda.Controle<PictureBox>(notificacao, "Icone").Image).GetPixel(0, 0);
            };
            Assert.Equal(3, new[] { icone(NotificacaoCanto.Alerta), icone(NotificacaoCanto.Erro), icone(NotificacaoCanto.Ok) }.Distinct().Count());
            // Type 0 falls back to the Ok icon.
            Assert.Equal(icone(NotificacaoCanto.Ok), icone(0));
            Assert.Equal("Título", Ajuda.Controle<Label>(notificacao, "Titulo").Text);
            Ajuda.Clicar(notificacao, "btClose");
            Assert.False(notificacao.Visible);

            notificacao.ShowNotificacao(NotificacaoCanto.Alerta, "Título", "Texto");
            DateTime inicio = DateTime.Now;
            Ajuda.Esperar(() => !notificacao.Visible);
            // Hides by itself after about five seconds; 4.5 allows for timer slack, and Esperar
            // fails if it takes over eight.
            Assert.True((DateTime.Now - inicio).TotalSeconds >= 4.5);
        }
    }
}
