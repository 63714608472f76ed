using cybevex.Class;

namespace cybevex
{
    public partial class LigacaoAtivaPanel
    {
        private Ligacao ligacao;
        private Phone phone;
        private System.TimeSpan t;
        public System.Windows.Forms.Timer callDurationTimer;

        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbNome = new System.Windows.Forms.Label();
            this.lbTime = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btAtender = new System.Windows.Forms.Button();
            this.btConf = new System.Windows.Forms.Button();
            this.btTeclado = new System.Windows.Forms.Button();
            this.btTransfer = new System.Windows.Forms.Button();
            this.btPause = new System.Windows.Forms.Button();
            this.btDesliga = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbNome
            // 
            this.lbNome.AutoSize = true;
            this.lbNome.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNome.ForeColor = System.Drawing.Color.DimGray;
            this.lbNome.Location = new System.Drawing.Point(3, 6);
            this.lbNome.Margin = new System.Windows.Forms.Padding(3);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(114, 21);
            this.lbNome.TabIndex = 16;
            this.lbNome.Text = "(00) 5555-0100";
            this.lbNome.MouseEnter += new System.EventHandler(this.LigacaoAtivaPanel_MouseEnter);
            this.lbNome.MouseLeave += new System.EventHandler(this.LigacaoAtivaPanel_MouseLeave);
            // 
            // lbTime
            // 
            this.lbTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTime.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTime.ForeColor = System.Drawing.Color.DimGray;
            this.lbTime.Location = new System.Drawing.Point(200, 6);
            this.lbTime.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(75, 21);
            this.lbTime.TabIndex = 21;
            this.lbTime.Text = "00:00:00";
            this.toolTip1.SetToolTip(this.lbTime, "Tempo decorrido");
            this.lbTime.Visible = false;
            this.lbTime.MouseEnter += new System.EventHandler(this.LigacaoAtivaPanel_MouseEnter);
            this.lbTime.MouseLeave += new System.EventHandler(this.LigacaoAtivaPanel_MouseLeave);
            // 
            // btAtender
            // 
            this.btAtender.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAtender.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAtender.FlatAppearance.BorderSize = 0;
            this.btAtender.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAtender.Image = global::cybevex.Imagens.call_24px_verde;
            this.btAtender.Location = new System.Drawing.Point(399, 0);
            this.btAtender.Margin = new System.Windows.Forms.Padding(0);
            this.btAtender.Name = "btAtender";
            this.btAtender.Size = new System.Drawing.Size(31, 28);
            this.btAtender.TabIndex = 20;
            this.toolTip1.SetToolTip(this.btAtender, "Atender");
            this.btAtender.UseVisualStyleBackColor = true;
            this.btAtender.Click += new System.EventHandler(this.btAtender_Click);
            this.btAtender.MouseEnter += new System.EventHandler(this.LigacaoAtivaPanel_MouseEnter);
            this.btAtender.MouseLeave += new System.EventHandler(this.LigacaoAtivaPanel_MouseLeave);
            // 
            // btConf
            // 
            this.btConf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btConf.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btConf.FlatAppearance.BorderSize = 0;
            this.btConf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btConf.Image = global::cybevex.Imagens.meeting_room_24px;
            this.btConf.Location = new System.Drawing.Point(306, -1);
            this.btConf.Margin = new System.Windows.Forms.Padding(0);
            this.btConf.Name = "btConf";
            this.btConf.Size = new System.Drawing.Size(31, 28);
            this.btConf.TabIndex = 19;
            this.toolTip1.SetToolTip(this.btConf, "Junta essa ligação a ligação ativa (Conferência)");
            this.btConf.UseVisualStyleBackColor = true;
            this.btConf.Visible = false;
            this.btConf.Click += new System.EventHandler(this.btConf_Click);
            this.btConf.MouseEnter += new System.EventHandler(this.LigacaoAtivaPanel_MouseEnter);
            this.btConf.MouseLeave += new System.EventHandler(this.LigacaoAtivaPanel_MouseLeave);
            // 
            // btTeclado
            // 
            this.btTeclado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btTeclado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btTeclado.FlatAppearance.BorderSize = 0;
            this.btTeclado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btTeclado.Image = global::cybevex.Imagens.keypad_24px;
            this.btTeclado.Location = new System.Drawing.Point(337, 0);
            this.btTeclado.Margin = new System.Windows.Forms.Padding(0);
            this.btTeclado.Name = "btTeclado";
            this.btTeclado.Size = new System.Drawing.Size(31, 28);
            this.btTeclado.TabIndex = 18;
            this.toolTip1.SetToolTip(this.btTeclado, "Teclado");
            this.btTeclado.UseVisualStyleBackColor = true;
            this.btTeclado.Visible = false;
            this.btTeclado.Click += new System.EventHandler(this.btTeclado_Click);
            this.btTeclado.MouseEnter += new System.EventHandler(this.LigacaoAtivaPanel_MouseEnter);
            this.btTeclado.MouseLeave += new System.EventHandler(this.LigacaoAtivaPanel_MouseLeave);
            // 
            // btTransfer
            // 
            this.btTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btTransfer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btTransfer.FlatAppearance.BorderSize = 0;
            this.btTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btTransfer.Image = global::cybevex.Imagens.call_transfer_24px;
            this.btTransfer.Location = new System.Drawing.Point(368, 0);
            this.btTransfer.Margin = new System.Windows.Forms.Padding(0);
            this.btTransfer.Name = "btTransfer";
            this.btTransfer.Size = new System.Drawing.Size(31, 28);
            this.btTransfer.TabIndex = 17;
            this.toolTip1.SetToolTip(this.btTransfer, "Transferência");
            this.btTransfer.UseVisualStyleBackColor = true;
            this.btTransfer.Visible = false;
            this.btTransfer.Click += new System.EventHandler(this.btTransfer_Click);
            this.btTransfer.MouseEnter += new System.EventHandler(this.LigacaoAtivaPanel_MouseEnter);
            this.btTransfer.MouseLeave += new System.EventHandler(this.LigacaoAtivaPanel_MouseLeave);
            // 
            // btPause
            // 
            this.btPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPause.FlatAppearance.BorderSize = 0;
            this.btPause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPause.Image = global::cybevex.Imagens.pause_24px;
            this.btPause.Location = new System.Drawing.Point(402, 0);
            this.btPause.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btPause.Name = "btPause";
            this.btPause.Size = new System.Drawing.Size(31, 28);
            this.btPause.TabIndex = 14;
            this.toolTip1.SetToolTip(this.btPause, "Colocar em espera");
            this.btPause.UseVisualStyleBackColor = true;
            this.btPause.Visible = false;
            this.btPause.Click += new System.EventHandler(this.btPause_Click);
            this.btPause.MouseEnter += new System.EventHandler(this.LigacaoAtivaPanel_MouseEnter);
            this.btPause.MouseLeave += new System.EventHandler(this.LigacaoAtivaPanel_MouseLeave);
            // 
            // btDesliga
            // 
            this.btDesliga.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDesliga.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDesliga.FlatAppearance.BorderSize = 0;
            this.btDesliga.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDesliga.Image = global::cybevex.Imagens.end_call_24px;
            this.btDesliga.Location = new System.Drawing.Point(436, 0);
            this.btDesliga.Margin = new System.Windows.Forms.Padding(0);
            this.btDesliga.Name = "btDesliga";
            this.btDesliga.Size = new System.Drawing.Size(31, 28);
            this.btDesliga.TabIndex = 13;
            this.toolTip1.SetToolTip(this.btDesliga, "Desligar/Ignorar");
            this.btDesliga.UseVisualStyleBackColor = true;
            this.btDesliga.Click += new System.EventHandler(this.btDesliga_Click);
            this.btDesliga.MouseEnter += new System.EventHandler(this.LigacaoAtivaPanel_MouseEnter);
            this.btDesliga.MouseLeave += new System.EventHandler(this.LigacaoAtivaPanel_MouseLeave);
            // 
            // LigacaoAtivaPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lbTime);
            this.Controls.Add(this.btAtender);
            this.Controls.Add(this.btConf);
            this.Controls.Add(this.btTeclado);
            this.Controls.Add(this.btTransfer);
            this.Controls.Add(this.lbNome);
            this.Controls.Add(this.btPause);
            this.Controls.Add(this.btDesliga);
            this.Name = "LigacaoAtivaPanel";
            this.Size = new System.Drawing.Size(467, 58);
            this.MouseEnter += new System.EventHandler(this.LigacaoAtivaPanel_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.LigacaoAtivaPanel_MouseLeave);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btPause;
        private System.Windows.Forms.Button btDesliga;
        private System.Windows.Forms.Label lbNome;
        private System.Windows.Forms.Button btTransfer;
        private System.Windows.Forms.Button btTeclado;
        private System.Windows.Forms.Button btConf;
        private System.Windows.Forms.Button btAtender;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
