namespace cybevex
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btContatos = new System.Windows.Forms.Button();
            this.btHistorico = new System.Windows.Forms.Button();
            this.btConfig = new System.Windows.Forms.Button();
            this.lbStatus = new System.Windows.Forms.Label();
            this.tfNumero = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.btLigar = new System.Windows.Forms.Button();
            this.btMic = new System.Windows.Forms.Button();
            this.tbMic = new System.Windows.Forms.TrackBar();
            this.btAudio = new System.Windows.Forms.Button();
            this.tbAudio = new System.Windows.Forms.TrackBar();
            this.pnLigacoes = new System.Windows.Forms.FlowLayoutPanel();
            this.pnConteudo = new System.Windows.Forms.Panel();
            this.pnConfig = new System.Windows.Forms.Panel();
            this.tfServidor = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.tfRamal = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.tfSenha = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.tfNome = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.btSalvar = new MaterialSkin.Controls.MaterialFlatButton();
            ((System.ComponentModel.ISupportInitialize)(this.tbMic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio)).BeginInit();
            this.pnConteudo.SuspendLayout();
            this.pnConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // btContatos, btHistorico, btConfig: the three screens of pnConteudo
            // 
            this.BotaoIcone(this.btContatos, "btContatos", global::cybevex.Imagens.phone_contact_24px, new System.Drawing.Point(12, 8), "Contatos");
            this.btContatos.Click += new System.EventHandler(this.btContatos_Click);
            this.BotaoIcone(this.btHistorico, "btHistorico", global::cybevex.Imagens.timer_24px, new System.Drawing.Point(46, 8), "Histórico");
            this.btHistorico.Click += new System.EventHandler(this.btHistorico_Click);
            this.BotaoIcone(this.btConfig, "btConfig", global::cybevex.Imagens.settings_24px, new System.Drawing.Point(80, 8), "Configurações");
            this.btConfig.Click += new System.EventHandler(this.btConfig_Click);
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.lbStatus.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbStatus.ForeColor = System.Drawing.Color.DimGray;
            this.lbStatus.Location = new System.Drawing.Point(124, 14);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Text = "Registrando...";
            // 
            // tfNumero, btLigar
            // 
            this.CampoTexto(this.tfNumero, "tfNumero", "Número", new System.Drawing.Point(13, 54), 560);
            this.BotaoIcone(this.btLigar, "btLigar", global::cybevex.Imagens.call_24px, new System.Drawing.Point(580, 50), "Ligar");
            this.btLigar.Click += new System.EventHandler(this.btLigar_Click);
            // 
            // btMic, tbMic, btAudio, tbAudio: volume and mute of the microphone and the speaker
            // 
            this.BotaoIcone(this.btMic, "btMic", global::cybevex.Imagens.microphone_24px, new System.Drawing.Point(12, 90), "Microfone");
            this.btMic.Click += new System.EventHandler(this.btMic_Click);
            this.tbMic.AutoSize = false;
            this.tbMic.Location = new System.Drawing.Point(46, 92);
            this.tbMic.Maximum = 100;
            this.tbMic.Name = "tbMic";
            this.tbMic.Size = new System.Drawing.Size(200, 26);
            this.tbMic.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbMic.ValueChanged += new System.EventHandler(this.tbMic_ValueChanged);
            this.BotaoIcone(this.btAudio, "btAudio", global::cybevex.Imagens.audio_24px, new System.Drawing.Point(270, 90), "Alto-falante");
            this.btAudio.Click += new System.EventHandler(this.btAudio_Click);
            this.tbAudio.AutoSize = false;
            this.tbAudio.Location = new System.Drawing.Point(304, 92);
            this.tbAudio.Maximum = 100;
            this.tbAudio.Name = "tbAudio";
            this.tbAudio.Size = new System.Drawing.Size(200, 26);
            this.tbAudio.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbAudio.ValueChanged += new System.EventHandler(this.tbAudio_ValueChanged);
            // 
            // pnLigacoes: one LigacaoAtivaPanel per call
            // 
            this.pnLigacoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnLigacoes.AutoScroll = true;
            this.pnLigacoes.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnLigacoes.Location = new System.Drawing.Point(12, 128);
            this.pnLigacoes.Name = "pnLigacoes";
            this.pnLigacoes.Size = new System.Drawing.Size(676, 130);
            this.pnLigacoes.WrapContents = false;
            // 
            // pnConteudo: Contatos, Historico or pnConfig
            // 
            this.pnConteudo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnConteudo.Controls.Add(this.pnConfig);
            this.pnConteudo.Location = new System.Drawing.Point(0, 264);
            this.pnConteudo.Name = "pnConteudo";
            this.pnConteudo.Size = new System.Drawing.Size(700, 446);
            // 
            // pnConfig: servidor, ramal, senha and nome
            // 
            this.pnConfig.Controls.Add(this.btSalvar);
            this.pnConfig.Controls.Add(this.tfNome);
            this.pnConfig.Controls.Add(this.tfSenha);
            this.pnConfig.Controls.Add(this.tfRamal);
            this.pnConfig.Controls.Add(this.tfServidor);
            this.pnConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnConfig.Name = "pnConfig";
            this.CampoTexto(this.tfServidor, "tfServidor", "Servidor", new System.Drawing.Point(13, 23), 400);
            this.CampoTexto(this.tfRamal, "tfRamal", "Ramal", new System.Drawing.Point(13, 59), 400);
            this.CampoTexto(this.tfSenha, "tfSenha", "Senha", new System.Drawing.Point(13, 95), 400);
            this.tfSenha.UseSystemPasswordChar = true;
            this.CampoTexto(this.tfNome, "tfNome", "Nome", new System.Drawing.Point(13, 131), 400);
            this.btSalvar.AutoSize = true;
            this.btSalvar.Location = new System.Drawing.Point(341, 167);
            this.btSalvar.MouseState = MaterialSkin.MouseState.HOVER;
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(72, 36);
            this.btSalvar.Text = "Salvar";
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(700, 710);
            this.Controls.Add(this.pnConteudo);
            this.Controls.Add(this.pnLigacoes);
            this.Controls.Add(this.tbAudio);
            this.Controls.Add(this.btAudio);
            this.Controls.Add(this.tbMic);
            this.Controls.Add(this.btMic);
            this.Controls.Add(this.btLigar);
            this.Controls.Add(this.tfNumero);
            this.Controls.Add(this.lbStatus);
            this.Controls.Add(this.btConfig);
            this.Controls.Add(this.btHistorico);
            this.Controls.Add(this.btContatos);
            this.Name = "Form1";
            this.Text = "CybeVex";
            ((System.ComponentModel.ISupportInitialize)(this.tbMic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio)).EndInit();
            this.pnConteudo.ResumeLayout(false);
            this.pnConfig.ResumeLayout(false);
            this.pnConfig.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// A flat 31x28 button showing a 24px icon, as in LigacaoAtivaPanel.
        /// </summary>
        private void BotaoIcone(System.Windows.Forms.Button botao, string nome, System.Drawing.Image imagem, System.Drawing.Point local, string dica)
        {
            botao.Cursor = System.Windows.Forms.Cursors.Hand;
            botao.FlatAppearance.BorderSize = 0;
            botao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            botao.Image = imagem;
            botao.Location = local;
            botao.Margin = new System.Windows.Forms.Padding(0);
            botao.Name = nome;
            botao.Size = new System.Drawing.Size(31, 28);
            this.toolTip1.SetToolTip(botao, dica);
            botao.UseVisualStyleBackColor = true;
        }

        private void CampoTexto(MaterialSkin.Controls.MaterialSingleLineTextField campo, string nome, string hint, System.Drawing.Point local, int largura)
        {
            campo.Hint = hint;
            campo.Location = local;
            campo.MouseState = MaterialSkin.MouseState.HOVER;
            campo.Name = nome;
            campo.Size = new System.Drawing.Size(largura, 23);
        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btContatos;
        private System.Windows.Forms.Button btHistorico;
        private System.Windows.Forms.Button btConfig;
        private System.Windows.Forms.Label lbStatus;
        private MaterialSkin.Controls.MaterialSingleLineTextField tfNumero;
        private System.Windows.Forms.Button btLigar;
        private System.Windows.Forms.Button btMic;
        private System.Windows.Forms.TrackBar tbMic;
        private System.Windows.Forms.Button btAudio;
        private System.Windows.Forms.TrackBar tbAudio;
        private System.Windows.Forms.FlowLayoutPanel pnLigacoes;
        private System.Windows.Forms.Panel pnConteudo;
        private System.Windows.Forms.Panel pnConfig;
        private MaterialSkin.Controls.MaterialSingleLineTextField tfServidor;
        private MaterialSkin.Controls.MaterialSingleLineTextField tfRamal;
        private MaterialSkin.Controls.MaterialSingleLineTextField tfSenha;
        private MaterialSkin.Controls.MaterialSingleLineTextField tfNome;
        private MaterialSkin.Controls.MaterialFlatButton btSalvar;
    }
}
