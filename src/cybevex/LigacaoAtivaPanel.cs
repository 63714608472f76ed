/*
 * A UserControl row that shows one call of a Phone and drives it by the call's lineid. It
 * subscribes to the phone's answered and hold events, and because every row receives every event,
 * each handler acts only when the event's lineid matches its own call. The answered event reveals
 * the in-call buttons and starts a one-second timer that updates the elapsed-time label. The
 * buttons pass lineid to Phone methods or open modal dialogs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cybevex.Class;

namespace cybevex {
    public partial class LigacaoAtivaPanel : UserControl {
        /// <summary>
        /// The fields are stored before InitializeComponent, but lbNome and btAtender are only
        /// touched after it, since that call creates them. Outgoing calls hide the answer button,
        /// and the label falls back to the number when no name is set.
        /// </summary>
        public LigacaoAtivaPanel(Ligacao ligacao, Phone phone) {
            this.ligacao = ligacao;
            this.phone = phone;

            InitializeComponent();

            if (this.ligacao.sentido == Ligacao.SENTIDO_SAINTE) {
                btAtender.Visible = false;
            }

            lbNome.Text = this.ligacao.nome == null ? this.ligacao.numero : this.ligacao.nome;

            this.phone.onLigacaoAtendida += Phone_onLigacaoAtendida;
            this.phone.onLigacaoEspera += Phone_onLigacaoEspera;
        }

        private void Phone_onLigacaoEspera(object sender, Ligacao e) {
            if (ligacao.lineid == e.lineid) {
                // The conference button appears only for a held call while another call exists,
                // for example when getTotalLigacoes returns 2.
                if (e.status == Ligacao.STATUS_ESPERA) {
                    if (phone.getTotalLigacoes() > 1) {
                        btConf.Visible = true;
                    }
                    btPause.Image = Imagens.play_24px;
                    lbNome.ForeColor = Color.Orange;
                    lbTime.ForeColor = Color.Orange;
                    btPause.BackColor = Color.Orange;
                } else {
                    btConf.Visible = false;
                    btPause.Image = Imagens.pause_24px;
                    lbNome.ForeColor = Color.DimGray;
                    lbTime.ForeColor = Color.DimGray;
                    btPause.BackColor = Color.White;
                }
            }
        }

        private void Phone_onLigacaoAtendida(object sender, Ligacao e) {
            if (ligacao.lineid == e.lineid) {
                lbTime.Visible = true;
                btAtender.Visible = false;
                btPause.Visible = true;
                btTeclado.Visible = true;
                btTransfer.Visible = true;

                // Setta o timer para a duração da ligacao
                callDurationTimer = new System.Windows.Forms.Timer();
                callDurationTimer.Tick += new System.EventHandler(OnCallDurationTimerEvent);
                callDurationTimer.Interval = 1000;

                t = new System.TimeSpan(0, 0, 0);
                callDurationTimer.Start();
            }
        }

        private void OnCallDurationTimerEvent(object sender, EventArgs e) {
            // Each tick adds one second, so after 75 ticks the label reads 00:01:15. The hh format
            // shows only the hours part, not days.
            t = t.Add(new System.TimeSpan(0, 0, 1));
            lbTime.Text = t.ToString(@"hh\:mm\:ss");
        }

        /// <summary>
        /// Every child control is wired to these hover handlers. Moving from the panel onto a
        /// button fires MouseLeave and then MouseEnter, so the highlight stays on.
        /// </summary>
        private void LigacaoAtivaPanel_MouseLeave(object sender, EventArgs e) {
            this.BackColor = Color.White;
        }

        private void LigacaoAtivaPanel_MouseEnter(object sender, EventArgs e) {
            this.BackColor = Color.WhiteSmoke;
        }

        private void btDesliga_Click(object sender, EventArgs e) {
            phone.desligar(ligacao.lineid);
        }

        private void btAtender_Click(object sender, EventArgs e) {
            phone.atender(ligacao.lineid);
        }

        private void btPause_Click(object sender, EventArgs e) {
            phone.ToggleHold(ligacao.lineid);
        }

        private void btTransfer_Click(object sender, EventArgs e) {
            // When another call exists, the consult-transfer dialog is used. Otherwise the plain
            // transfer form opens. Each dialog is modal and is disposed after it closes.
            if (phone.getTotalLigacoes() > 1) {
                TransferConsulta tc = new TransferConsulta(phone, ligacao.lineid);
                tc.ShowDialog(this);
                tc.Dispose();
            } else {
                TransferForm tf = new TransferForm(phone, ligacao.lineid);
                tf.ShowDialog(this);
                tf.Dispose();
            }
        }

        private void btTeclado_Click(object sender, EventArgs e) {
            TecladoForm teclado = new TecladoForm(phone);
            teclado.ShowDialog(this);
            teclado.Dispose();
        }

        private void btConf_Click(object sender, EventArgs e) {
            phone.AddConferencia(ligacao.lineid);
        }
    }
}
