/*
 * Shows the phone's call history in a grid and keeps it current. Historico_Load fills the grid
 * from BancoDeDados.GetLigacoes, and each key release in the search field replaces it with
 * BancoDeDados.BuscaLigacoes for the typed text. After every such binding the grid hides the id
 * column and sorts newest calls first. When the Phone raises onLigacaoFim, the call is given a
 * status, saved and the grid reloaded. Cell formatting turns stored direction and status codes
 * into labels, and double-clicking a number dials it through the same Phone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cybevex.Class;

namespace cybevex {
    public partial class Historico : Form {
        /// <summary>
        /// Shared with the caller; this form both listens to its call-end event and dials through
        /// it.
        /// </summary>
        private Phone phone;

        public Historico (Phone phone) {
            this.phone = phone;

            // Must run before the handlers below are attached, since dgvLigacoes is only created
            // inside InitializeComponent.
            InitializeComponent();

            this.phone.onLigacaoFim += Phone_onLigacaoFim;
            this.dgvLigacoes.DataBindingComplete += DgvLigacoes_DataBindingComplete;
            this.dgvLigacoes.CellFormatting += DgvLigacoes_CellFormatting;
            this.dgvLigacoes.CellMouseEnter += DgvLigacoes_CellMouseEnter;
            this.dgvLigacoes.CellMouseLeave += DgvLigacoes_CellMouseLeave;
            this.dgvLigacoes.CellContentDoubleClick += DgvLigacoes_CellContentDoubleClick;

            // With generation off, only the six columns below appear, and each binds by
            // DataPropertyName, so those names must match the fields returned by BancoDeDados.
            this.dgvLigacoes.AutoGenerateColumns = false;

            DataGridViewTextBoxColumn id = new DataGridViewTextBoxColumn {
                DataPropertyName = "id",
                HeaderText = "id",
                Name = "id",
                ReadOnly = true,
            };

            // Fill weights take effect once DataBindingComplete switches to Fill mode: the visible
            // weights are 115, 60, 100 (numero's default), 60 and 90, so Data gets 115/425, about
            // 27% of the width.
            DataGridViewTextBoxColumn calldate = new DataGridViewTextBoxColumn {
                DataPropertyName = "calldate",
                HeaderText = "Data",
                Name = "calldate",
                ReadOnly = true,
                FillWeight = 115,
                MinimumWidth = 115
            };

            DataGridViewTextBoxColumn tempoLigacao = new DataGridViewTextBoxColumn {
                DataPropertyName = "duracao",
                HeaderText = "Duração",
                Name = "duracao",
                ReadOnly = true,
                FillWeight = 60,
                MinimumWidth = 60
            };

            DataGridViewTextBoxColumn numero = new DataGridViewTextBoxColumn {
                DataPropertyName = "numero",
                HeaderText = "Número",
                Name = "numero",
                ReadOnly = true,
            };

            DataGridViewTextBoxColumn sentido = new DataGridViewTextBoxColumn {
                DataPropertyName = "sentido",
                HeaderText = "Sentido",
                Name = "sentido",
                ReadOnly = true,
                FillWeight = 60,
                MinimumWidth = 60
            };

            DataGridViewTextBoxColumn status = new DataGridViewTextBoxColumn {
                DataPropertyName = "status",
                HeaderText = "Status",
                Name = "status",
                ReadOnly = true,
                FillWeight = 90,
                MinimumWidth = 90
            };

         

            // id is added first, at index 0, which the hover handlers skip by requiring
            // ColumnIndex > 0.
            this.dgvLigacoes.Columns.AddRange(
                        new DataGridViewColumn[] {
                            id, calldate, tempoLigacao, numero, sentido, status,
                        }
            );


        }

        private void DgvLigacoes_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) {
                return;
            }

            // Only the number column dials; the header row was already excluded above.
            if (e.ColumnIndex == this.dgvLigacoes.Columns["numero"].Index) {
                this.phone.ligar(this.dgvLigacoes.Rows[e.RowIndex].Cells["numero"].Value.ToString());

            }
        }

        private void DgvLigacoes_CellMouseLeave(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex >= 0 && e.ColumnIndex > 0) {
                this.dgvLigacoes.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Highlights the whole row under the mouse; CellMouseLeave sets it back to white.
        /// </summary>
        private void DgvLigacoes_CellMouseEnter(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex >= 0 && e.ColumnIndex > 0) {
                this.dgvLigacoes.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            }
        }

        private void DgvLigacoes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            if (e.RowIndex < 0) {
                return;
            }

            if (e.ColumnIndex == this.dgvLigacoes.Columns["sentido"].Index) {
                int sentidoInt;
                // A value that fails to parse leaves sentidoInt at 0, which is then compared to
                // SENTIDO_ENTRANTE.
                Int32.TryParse((string)e.Value, out sentidoInt);
                e.Value = sentidoInt == Ligacao.SENTIDO_ENTRANTE ? "Entrante" : "Sainte";
            }

            if (e.ColumnIndex == this.dgvLigacoes.Columns["status"].Index) {
                int statusInt;
                Int32.TryParse((string)e.Value, out statusInt);
                // 1 is the answered status set by Phone_onLigacaoFim; 2 and anything unparsable
                // show as Não atendida.
                e.Value = statusInt == 1 ? "Atendida" : "Não atendida";
            }


            if (e.ColumnIndex == this.dgvLigacoes.Columns["numero"].Index) {
                this.dgvLigacoes.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Duplo clique liga para " + e.Value?.ToString();
            }
        }

        private void DgvLigacoes_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) {
            // Runs after each DataSource assignment, whether from load, search or call end, so
            // hiding id and the newest-first sort are reapplied every time.
            this.dgvLigacoes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            this.dgvLigacoes.Columns["id"].Visible = false;
            this.dgvLigacoes.Sort(this.dgvLigacoes.Columns["calldate"], ListSortDirection.Descending);
        }

        private void Phone_onLigacaoFim(object sender, Ligacao e) {
            // A zero hash for dataAtendimento marks the call as unanswered (2); any other value
            // marks it answered (1).
            e.status = e.dataAtendimento.GetHashCode() == 0 ? 2 : 1;

            try {
                BancoDeDados.AddLigacao(e);
                // Reloads the full list, which also replaces any search results currently shown.
                this.Historico_Load(this, new EventArgs());
            } catch (Exception err) {
                Console.WriteLine("Falha ao add ligacao, ERRO: {0}", err.Message);
                MessageBox.Show("Falha ao gravar a ligação no histórico: " + err.Message);
            }
        }

        public void Historico_Load(object sender, EventArgs e) {
            try {
                // Failures are only logged, so the grid keeps its previous contents.
                this.dgvLigacoes.DataSource = BancoDeDados.GetLigacoes();
            } catch (Exception err) {
                Console.WriteLine("Falha ao carregar contatos, ERRO: {0}", err.Message);
            }
        }

        private void tfPesquisa_KeyUp(object sender, KeyEventArgs e) {
            try {
                // Queries on every key release, using the whole current text of the field.
                this.dgvLigacoes.DataSource = BancoDeDados.BuscaLigacoes(tfPesquisa.Text);
            } catch (Exception err) {
                Console.WriteLine("Falha ao buscar registros, ERRO: {0}", err.Message);
            }
        }
    }
}
