/*
 * Checks the keypad and blind-transfer dialogs that open from a call's row in the lines window,
 * plus Phone.TransferDireto. ChamadaNaLinha opens that window into the janela field and sets up
 * one answered call, so each test calls it before clicking on janela and closes janela afterwards.
 * Dialog actions are registered with Ajuda.AoAbrir before the click that opens the dialog.
 */
using System.Windows.Forms;
using cybevex.Class;
using SIPVoipSDK;
using Xunit;

namespace cybevex.Tests
{
    /// <summary>
    /// Jobs 9 and 10: the keypad and the blind transfer, opened from a call's row.
    /// </summary>
    public class TransferenciaTecladoTests
    {
        /// <summary>
        /// Null until ChamadaNaLinha runs.
        /// </summary>
        private Form janela;

        private SipMessage ChamadaNaLinha(ServidorTeste servidor, Phone phone)
        {
            janela = Ajuda.Linhas(phone);
            return Ajuda.Atendida(phone, servidor, "2002");
        }

        [Fact]
        public void Teclado_CadaTeclaEnviaSeuTom()
        {
            using (ServidorTeste servidor = new ServidorTeste())
            {
                SipMessage invite = ChamadaNaLinha(servidor, Ajuda.Registrado(servidor));
                // Each key pressed sends one INFO on the call's Call-ID whose body is "Signal="
                // plus the key, in the order pressed.
                Ajuda.AoAbrir<TecladoForm>(teclado =>
                {
                    Ajuda.Clicar(teclado, "bt5");
                    Ajuda.Clicar(teclado, "bt#");
                    teclado.Close();
                });
                Ajuda.Clicar(janela, "btTeclado");
                foreach (string tecla in new[] { "5", "#" })
                {
                    SipMessage info = servidor.Proxima("INFO");
                    Assert.Equal(invite.Header("Call-ID"), info.Header("Call-ID"));
                    Assert.Equal("Signal=" + tecla, info.Body);
                }
                janela.Close();
            }
        }

        [Fact]
        public void TransferenciaDireta_DestinoTransfereEDesliga_VazioNaoFazNada()
        {
            using (ServidorTeste servidor = new ServidorTeste())
            {
                Phone phone = Ajuda.Registrado(servidor);
                SipMessage invite = ChamadaNaLinha(servidor, phone);
                bool ficouAberta = false;
                Ajuda.AoAbrir<TransferForm>(transfer =>
                {
                    // With tfNumero still empty, the first click must leave the form open and send
                    // nothing; only the second click, with 3003 filled in, sends the REFER and
                    // then the BYE.
                    Ajuda.Clicar(transfer, "materialFlatButton1");
                    ficouAberta = transfer.Visible;
                    Ajuda.Controle<TextBox>(transfer, "tfNumero").Text = "3003";
                    Ajuda.Clicar(transfer, "materialFlatButton1");
                });
                Ajuda.Clicar(janela, "btTransfer");
                Assert.True(ficouAberta);
                SipMessage refer = servidor.Proxima("REFER");
                Assert.Equal(invite.Header("Call-ID"), refer.Header("Call-ID"));
                Assert.Equal("<sip:3003@" + servidor.Endereco + ">", refer.Header("Refer-To"));
                Assert.Equal(invite.Header("Call-ID"), servidor.Proxima("BYE").Header("Call-ID"));
                Ajuda.Esperar(() => phone.getTotalLigacoes() == 0);
                janela.Close();

                SipMessage outra = Ajuda.Atendida(phone, servidor, "2003");
                // TransferDireto skips the form but sends the same REFER then BYE on the current
                // call.
                phone.TransferDireto("3004");
                Assert.Equal("<sip:3004@" + servidor.Endereco + ">", servidor.Proxima("REFER").Header("Refer-To"));
                Assert.Equal(outra.Header("Call-ID"), servidor.Proxima("BYE").Header("Call-ID"));
            }
        }
    }
}
