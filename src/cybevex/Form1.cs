/*
 * Main window logic. The constructor runs the BancoDeDados setup, creates the Phone and subscribes
 * to its four events. It then hosts the Contatos and Historico forms inside pnConteudo, starts the
 * phone, and fills the settings fields and volume sliders from it. Phone events add or remove one
 * LigacaoAtivaPanel per line and raise corner notifications. The buttons and sliders send calls,
 * settings, volumes and mute flags back to the same Phone.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cybevex.Class;

namespace cybevex
{
    /// <summary>
    /// Main window: creates the database and the phone, and joins the call rows, the contacts, the
    /// history, the settings and the audio controls to it.
    /// </summary>
    public partial class Form1 : Form
    {
        private Phone phone;
        private NotificacaoCanto notificacao;
        private Contatos contatos;
        private Historico historico;
        /// <summary>
        /// One row per call in progress, keyed by the call's line.
        /// </summary>
        private Dictionary<int, LigacaoAtivaPanel> linhas = new Dictionary<int, LigacaoAtivaPanel>();
        /// <summary>
        /// Mute state as this window last set it. Both start false and only the two buttons flip
        /// them; they are never read back from the phone.
        /// </summary>
        private bool micMudo, audioMudo;

        public Form1()
        {
            InitializeComponent();

            try
            {
                BancoDeDados.CriarBancoSQLite();
            }
            catch (Exception)
            {
                // Thrown when the file already exists, the normal case after the first run.
            }
            // Runs on every start, outside the try, so a failure here stops the constructor
            // instead of being ignored.
            BancoDeDados.CriarTabelasSQlite();

            notificacao = new NotificacaoCanto();
            phone = new Phone();
            phone.onRegistro += Phone_onRegistro;
            phone.onLigacaoEntrante += Phone_onLigacaoEntrante;
            phone.onLigacaoSainte += Phone_onLigacaoSainte;
            // Subscribed before Historico is created, since Historico's handler overwrites the
            // status that this one reads.
            phone.onLigacaoFim += Phone_onLigacaoFim;

            contatos = new Contatos(phone);
            historico = new Historico(phone);
            foreach (Form tela in new Form[] { contatos, historico })
            {
                // A Form must have TopLevel set to false before it can join another control's
                // Controls; otherwise WinForms throws an ArgumentException.
                tela.TopLevel = false;
                tela.Dock = DockStyle.Fill;
                pnConteudo.Controls.Add(tela);
            }
            Mostrar(contatos);

            phone.iniciar();
            tfServidor.Text = phone.phoneCfg.RegDomain;
            tfRamal.Text = phone.phoneCfg.RegUser;
            tfSenha.Text = phone.phoneCfg.RegPass;
            tfNome.Text = phone.phoneCfg.RegDisplName;
            // Setting Value raises ValueChanged, already wired in InitializeComponent, so a volume
            // other than the slider's starting 0 is sent straight back through setMicVol. A value
            // outside 0 to 100 throws ArgumentOutOfRangeException.
            tbMic.Value = phone.getMicVol();
            tbAudio.Value = phone.getAudioVol();
        }

        /// <summary>
        /// Leaves exactly one child of pnConteudo visible. For example, Mostrar(pnConfig) shows the
        /// settings and hides contatos and historico.
        /// </summary>
        private void Mostrar(Control tela)
        {
            foreach (Control c in pnConteudo.Controls)
            {
                c.Visible = c == tela;
            }
        }

        private void Phone_onRegistro(object sender, Registro e)
        {
            lbStatus.Text = e.ramal + ": " + e.msg;
            notificacao.ShowNotificacao(e.isRegistrado ? NotificacaoCanto.Ok : NotificacaoCanto.Erro, "Registro", e.msg);
        }

        private void Phone_onLigacaoEntrante(object sender, Ligacao e)
        {
            AdicionarLinha(e);
            // Only a null name falls back to the number; an empty name is shown as it is.
            notificacao.ShowNotificacao(NotificacaoCanto.Alerta, "Ligação entrante", e.nome == null ? e.numero : e.nome);
        }

        private void Phone_onLigacaoSainte(object sender, Ligacao e)
        {
            AdicionarLinha(e);
        }

        private void AdicionarLinha(Ligacao ligacao)
        {
            LigacaoAtivaPanel linha = new LigacaoAtivaPanel(ligacao, phone);
            // Unlike Add, the indexer does not throw when the line already has a row; the new row
            // takes the old one's place in linhas.
            linhas[ligacao.lineid] = linha;
            pnLigacoes.Controls.Add(linha);
        }

        private void Phone_onLigacaoFim(object sender, Ligacao e)
        {
            LigacaoAtivaPanel linha;
            // A line with no row skips the removal but still reaches the status check below.
            if (linhas.TryGetValue(e.lineid, out linha))
            {
                linhas.Remove(e.lineid);
                linha.callDurationTimer?.Stop();
                pnLigacoes.Controls.Remove(linha);
            }
            // Here status still holds the SDK's code: a refusal shows its text, a normal end nothing.
            if (SIPResponse.Msgs.ContainsKey(e.status))
            {
                notificacao.ShowNotificacao(NotificacaoCanto.Erro, "Ligação não completada", SIPResponse.getMsg(e.status));
            }
        }

        private void btLigar_Click(object sender, EventArgs e)
        {
            // An empty number starts nothing.
            if (tfNumero.Text.Length > 0)
            {
                phone.ligar(tfNumero.Text);
            }
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            phone.phoneCfg.RegDomain = tfServidor.Text;
            phone.phoneCfg.RegUser = tfRamal.Text;
            phone.phoneCfg.RegPass = tfSenha.Text;
            phone.phoneCfg.RegDisplName = tfNome.Text;
            phone.SaveConfig();
        }

        private void btContatos_Click(object sender, EventArgs e)
        {
            Mostrar(contatos);
        }

        private void btHistorico_Click(object sender, EventArgs e)
        {
            Mostrar(historico);
        }

        private void btConfig_Click(object sender, EventArgs e)
        {
            Mostrar(pnConfig);
        }

        private void tbMic_ValueChanged(object sender, EventArgs e)
        {
            phone.setMicVol(tbMic.Value);
        }

        private void tbAudio_ValueChanged(object sender, EventArgs e)
        {
            phone.setAudioVol(tbAudio.Value);
        }

        private void btMic_Click(object sender, EventArgs e)
        {
            // The flag flips first, then 1 is passed to mute and 0 to unmute. On the first click
            // micMudo turns true, ToggleMic(1) is called and the mute icon is shown; a second
            // click reverses all three.
            micMudo = !micMudo;
            phone.ToggleMic(micMudo ? 1 : 0);
            btMic.Image = micMudo ? Imagens.mute_unmute_24px : Imagens.microphone_24px;
        }

        private void btAudio_Click(object sender, EventArgs e)
        {
            audioMudo = !audioMudo;
            phone.ToggleAudio(audioMudo ? 1 : 0);
            btAudio.Image = audioMudo ? Imagens.no_audio_24px : Imagens.audio_24px;
        }
    }
}
