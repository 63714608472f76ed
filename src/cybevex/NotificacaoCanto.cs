/*
 * Shows a borderless pop-up in the lower-right corner with an icon, title and text set by
 * ShowNotificacao, plays a sound, and hides it after five seconds or when the close button is
 * clicked. Hiding rather than closing lets one instance be shown again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cybevex
{
    public class NotificacaoCanto : Form
    {
        /// <summary>
        /// Type codes for ShowNotificacao: 1 and 2 pick the alert and cancel icons, while 3 or any
        /// other value falls to the ok icon.
        /// </summary>
        public static readonly int Alerta = 1;
        public static readonly int Erro = 2;
        public static readonly int Ok = 3;
        private Timer _timer;
        private IContainer components;
        private Panel panel1;
        private Button btClose;
        private PictureBox pictureBox1;
        private Label lbTitle;
        private PictureBox Icone;
        private Label Titulo;
        private Label Texto;

        public NotificacaoCanto()
        {
            InitializeComponent();
        }

        public void ShowNotificacao(int tipo, string titulo, string texto)
        {
            Titulo.Text = titulo;
            Texto.Text = texto;

            switch (tipo)
            {
                case 1:
                    Icone.Image = Imagens.alert_24px;
                    break;
                case 2:
                    Icone.Image = Imagens.cancel_24px;
                    break;
                default:
                    Icone.Image = Imagens.ok_24px;
                    break;
            }

            this.Show();

            // Any failure to create or play the sound is ignored, so the notification still
            // appears.
            try
            {
                var player = new System.Media.SoundPlayer(Imagens.Alerta);

                player.Play();
            }
            catch (Exception)
            {

            }

            // Stopping the earlier timer keeps its Tick from firing, so a second call within five
            // seconds stays visible for a full five seconds from that call.
            if (_timer != null)
            {
                _timer.Stop();
                _timer = null;
            }
            _timer = new Timer();
            _timer.Interval = 5000;
            _timer.Tick += (s, e) => { this.Hide(); };
            _timer.Start();
        }

        private void NotificacaoCanto_Shown(object sender, EventArgs e)
        {
            // Shown fires only the first time the form is displayed, so this position is set once.
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - this.Width,
            Screen.PrimaryScreen.WorkingArea.Height - this.Height);
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NotificacaoCanto));
            this.panel1 = new Panel();
            this.btClose = new Button();
            this.pictureBox1 = new PictureBox();
            this.lbTitle = new Label();
            this.Icone = new PictureBox();
            this.Titulo = new Label();
            this.Texto = new Label();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.Icone)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(60, 60, 60);
            this.panel1.Controls.Add(this.lbTitle);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btClose);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(322, 33);
            this.panel1.TabIndex = 0;
            // 
            // btClose
            // 
            this.btClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btClose.FlatAppearance.BorderSize = 0;
            this.btClose.FlatAppearance.MouseOverBackColor = Color.Red;
            this.btClose.FlatStyle = FlatStyle.Flat;
            this.btClose.Image = (Image)resources.GetObject("btClose.Image");
            this.btClose.Location = new Point(277, 1);
            this.btClose.Margin = new Padding(0);
            this.btClose.Name = "btClose";
            this.btClose.Size = new Size(45, 30);
            this.btClose.TabIndex = 100;
            this.btClose.TabStop = false;
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new EventHandler(this.btClose_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = Imagens.logo1;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Margin = new Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new Padding(2);
            this.pictureBox1.Size = new Size(32, 32);
            this.pictureBox1.TabIndex = 101;
            this.pictureBox1.TabStop = false;
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbTitle.ForeColor = Color.FromArgb(196, 196, 196);
            this.lbTitle.Location = new Point(35, 6);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new Size(158, 21);
            this.lbTitle.TabIndex = 102;
            this.lbTitle.Text = "Wellalia phone SIP";
            // 
            // Icone
            // 
            this.Icone.Image = Imagens.alert_24px;
            this.Icone.Location = new Point(12, 39);
            this.Icone.Name = "Icone";
            this.Icone.Size = new Size(24, 24);
            this.Icone.TabIndex = 1;
            this.Icone.TabStop = false;
            // 
            // Titulo
            // 
            this.Titulo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Titulo.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Titulo.Location = new Point(43, 39);
            this.Titulo.Name = "Titulo";
            this.Titulo.Size = new Size(267, 24);
            this.Titulo.TabIndex = 2;
            this.Titulo.Text = "label1";
            this.Titulo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Texto
            // 
            this.Texto.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Texto.Location = new Point(12, 70);
            this.Texto.Name = "Texto";
            this.Texto.Size = new Size(298, 75);
            this.Texto.TabIndex = 3;
            this.Texto.Text = "label1";
            // 
            // NotificacaoCanto
            // 
            this.AutoScaleDimensions = new SizeF(8F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(322, 154);
            this.Controls.Add(this.Texto);
            this.Controls.Add(this.Titulo);
            this.Controls.Add(this.Icone);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "NotificacaoCanto";
            this.Text = "NotificacaoCanto";
            this.Shown += new EventHandler(this.NotificacaoCanto_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.Icone)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
