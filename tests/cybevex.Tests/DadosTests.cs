/*
 * Tests the contacts window, the SIP response texts, how Ligacao reads an address and formats its
 * times, and BancoDeDados's operations on contacts and call records. Each test first runs the
 * constructor, which makes the SQLite database and its tables in the shared profile folder. Rows
 * are told apart by a random number from Unico, so tests can share one database. Dialogs are
 * answered by Ajuda.AoAbrir timers set up before the click that opens them, because that click
 * waits until the dialog closes. Two helpers reach past the program: Executar runs SQL directly,
 * and Abertos reads /proc, which ties that check to Linux.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using cybevex.Class;
using Xunit;

namespace cybevex.Tests
{
    /// <summary>
    /// Jobs 13, 15, 17 and 18: contacts, SIP response texts, call details and storage.
    /// </summary>
    public class DadosTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this runs before every test; CriarBanco
        /// ignores a failure to create a database that already exists.
        /// </summary>
        public DadosTests()
        {
            Ajuda.CriarBanco();
        }

        private static string Unico()
        {
            // Ten hex characters of a new GUID, used as a contact or call number, so a search by
            // it finds this test's row and not rows left by other tests or runs.
            return Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        /// <summary>Runs SQL on the database through a connection of the test's own.</summary>
        private static void Executar(string sql)
        {
            // A connection separate from the one BancoDeDados keeps, on the same file; both are
            // closed when the using blocks end, so this adds no open descriptor once it returns.
            using (SQLiteConnection banco = new SQLiteConnection("Data Source=" + Path.Combine(Ajuda.Perfil, "BancoDeDados.sqlite")))
            using (SQLiteCommand comando = new SQLiteCommand(sql, banco))
            {
                banco.Open();
                comando.ExecuteNonQuery();
            }
        }

        /// <summary>How many open files of this process are the database, as Linux lists them.</summary>
        private static int Abertos()
        {
            // find lists each entry of /proc/<pid>/fd whose link target matches
            // *BancoDeDados.sqlite, one per line; no shell runs, so the asterisk reaches find as a
            // pattern.
            Process find = Process.Start(new ProcessStartInfo("find", "/proc/" + Process.GetCurrentProcess().Id + "/fd -lname *BancoDeDados.sqlite") { RedirectStandardOutput = true, UseShellExecute = false });
            string saida = find.StandardOutput.ReadToEnd();
            find.WaitForExit();
            // RemoveEmptyEntries drops the empty piece after the last newline, so two matches
            // count as 2 and no output counts as 0.
            return saida.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
        }

        [Fact]
        public void Contatos_NovoListaBuscaEDiscaComDuploClique()
        {
            using (ServidorTeste servidor = new ServidorTeste())
            {
                Phone phone = Ajuda.Registrado(servidor);
                Contatos contatos = new Contatos(phone);
                contatos.Show();
                string numero = Unico();
                // Registered before the click on button1, since that click opens the edit dialog
                // and does not return until the dialog is closed; the timer fills it in and saves
                // it meanwhile.
                Ajuda.AoAbrir<ContatoEdit>(edicao =>
                {
                    Ajuda.Controle<TextBox>(edicao, "tfNumero").Text = numero;
                    Ajuda.Controle<TextBox>(edicao, "tfNome").Text = "Zé " + numero;
                    Ajuda.Clicar(edicao, "btSalvar");
                });
                Ajuda.Clicar(contatos, "button1");
                DataGridView grade = Ajuda.Controle<DataGridView>(contatos, "contatosDataGridView");
                Assert.Contains(grade.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["nome"].Value == "Zé " + numero);

                TextBox busca = Ajuda.Controle<TextBox>(contatos, "tfSearch");
                busca.Text = "Zé " + numero;
                // Raises KeyUp as typing would; the text is already in the box, and the unique
                // number makes the name match exactly one row.
                Ajuda.Disparar(busca, "OnKeyUp", new KeyEventArgs(Keys.Z));
                Assert.Equal(1, grade.Rows.Count);

                // A double-click on row 0's number cell dials it, which shows up as an INVITE to
                // sip:number@server.
                Ajuda.Disparar(grade, "OnCellDoubleClick", new DataGridViewCellEventArgs(grade.Columns["numero"].Index, 0));
                Assert.Equal("sip:" + numero + "@" + servidor.Endereco, servidor.Proxima("INVITE").Uri);
                contatos.Close();
            }
        }

        [Fact]
        public void Contatos_EditarApagarComConfirmacaoENumeroVazioNaoSalva()
        {
            Ajuda.ContextoDeJanela();
            string numero = Unico();
            BancoDeDados.AddContato(new Contato { numero = numero, nome = "Antigo" });
            // This test never dials, so the window gets no phone.
            Contatos contatos = new Contatos(null);
            contatos.Show();
            TextBox busca = Ajuda.Controle<TextBox>(contatos, "tfSearch");
            busca.Text = numero;
            Ajuda.Disparar(busca, "OnKeyUp", new KeyEventArgs(Keys.D0));
            DataGridView grade = Ajuda.Controle<DataGridView>(contatos, "contatosDataGridView");

            // Runs in the open dialog: an empty number is not saved and the dialog stays open;
            // then a trigger makes the update fail, and the second save must show a message and
            // keep the dialog; once the trigger is gone the third save succeeds.
            Ajuda.AoAbrir<ContatoEdit>(edicao =>
            {
                Ajuda.Controle<TextBox>(edicao, "tfNumero").Text = "";
                Ajuda.Clicar(edicao, "btSalvar");
                Assert.True(edicao.Visible);
                Ajuda.Controle<TextBox>(edicao, "tfNumero").Text = numero;
                Ajuda.Controle<TextBox>(edicao, "tfNome").Text = "Novo";
                // A save that the storage refuses is told and keeps the dialog open.
                Executar("CREATE TRIGGER recusa BEFORE UPDATE ON Contatos BEGIN SELECT RAISE(ABORT, 'recusado'); END");
                // Set before the click for the same reason as the dialog: the message box blocks
                // btSalvar's click until it gets an answer.
                Ajuda.AoAbrir<Form>(aviso => aviso.DialogResult = DialogResult.OK, "MessageBoxForm");
                Ajuda.Clicar(edicao, "btSalvar");
                Executar("DROP TRIGGER recusa");
                Assert.True(edicao.Visible);
                Ajuda.Clicar(edicao, "btSalvar");
            });
            // Row 0 is this test's contact because the search above filtered to its number.
            Ajuda.Disparar(grade, "OnCellContentClick", new DataGridViewCellEventArgs(grade.Columns["edit"].Index, 0));
            Assert.Equal("Novo", BancoDeDados.BuscaContatos(numero).Rows.Cast<DataRow>().Single()["nome"]);

            // Searches again so the grid is reloaded before the delete and row 0 is still the
            // contact.
            Ajuda.Disparar(busca, "OnKeyUp", new KeyEventArgs(Keys.D0));
            // Answers the delete confirmation with Yes; the row then leaves both the storage and
            // the grid.
            Ajuda.AoAbrir<Form>(pergunta => pergunta.DialogResult = DialogResult.Yes, "MessageBoxForm");
            Ajuda.Disparar(grade, "OnCellContentClick", new DataGridViewCellEventArgs(grade.Columns["delete"].Index, 0));
            Assert.Equal(0, BancoDeDados.BuscaContatos(numero).Rows.Count);
            Assert.Equal(0, grade.Rows.Count);
            contatos.Close();
        }

        [Fact]
        public void SIPResponse_PortuguesEspanholECodigoInvalido()
        {
            // The text depends on the thread's UI culture, so the old culture is restored in
            // finally for the tests that follow.
            CultureInfo cultura = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
                Assert.Equal("Número ocupado", SIPResponse.getMsg(486));
                Assert.Equal("Não encontrado", SIPResponse.getMsg(404));
                // 200 is not an error text; like 999, it gets the text for an unknown code.
                Assert.Equal("Código inválido", SIPResponse.getMsg(200));
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("es-CL");
                // es-CL gives the unaccented text while es-ES gives the accented one.
                Assert.Equal("Numero ocupado", SIPResponse.getMsg(486));
                Assert.Equal("Código inválido", SIPResponse.getMsg(999));
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("es-ES");
                Assert.Equal("Número ocupado", SIPResponse.getMsg(486));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = cultura;
            }
        }

        [Fact]
        public void Ligacao_NomeENumeroDoEnderecoEsperaEDuracao()
        {
            Ligacao ligacao = new Ligacao();
            ligacao.formatAddrFrom("\"Ana Maria\" <sip:1001@pbx>;tag=x");
            Assert.Equal("Ana Maria", ligacao.nome);
            Assert.Equal("1001", ligacao.numero);
            // A new call has a duration of zero.
            Assert.Equal("00:00:00", ligacao.getDuracao());

            Ligacao semSip = new Ligacao();
            // A bare number gives no name, and the whole text is the number.
            semSip.formatAddrFrom("2002");
            Assert.Null(semSip.nome);
            Assert.Equal("2002", semSip.numero);

            Ligacao textoAntes = new Ligacao();
            // Text before the quote is skipped, and a colon inside the quotes stays in the name.
            textoAntes.formatAddrFrom("Ramal \"Suporte: TI\" <sip:1003@pbx>");
            Assert.Equal("Suporte: TI", textoAntes.nome);
            Assert.Equal("1003", textoAntes.numero);
            Ligacao umaAspa = new Ligacao();
            // A single unclosed quote gives no name, but the number is still read from the URI.
            umaAspa.formatAddrFrom("\"Ana <sip:1004@pbx>");
            Assert.Null(umaAspa.nome);
            Assert.Equal("1004", umaAspa.numero);

            // 7 seconds pass between start and answer, and 3725 seconds from answer to end: 3725 =
            // 3600 + 120 + 5, or 01:02:05.
            ligacao.dataAtendimento = ligacao.dataIni.AddSeconds(7);
            ligacao.dataFim = ligacao.dataAtendimento.AddSeconds(3725);
            Assert.Equal("00:00:07", ligacao.getEspera());
            Assert.Equal("01:02:05", ligacao.getDuracao());
        }

        [Fact]
        public void BancoDeDados_ContatosPorIdBuscaIncluiAtualizaApaga()
        {
            string numero = Unico();
            BancoDeDados.AddContato(new Contato { numero = numero, nome = "Ana" });
            DataRow linha = BancoDeDados.BuscaContatos(numero).Rows.Cast<DataRow>().Single();
            int id = Convert.ToInt32(linha["id"]);
            Assert.Contains(BancoDeDados.GetContatos().Rows.Cast<DataRow>(), r => Convert.ToInt32(r["id"]) == id);

            BancoDeDados.UpdateContato(new Contato { id = id, numero = numero, nome = "Bia" });
            // An update with id 0 must not touch this row: the name read back stays Bia.
            BancoDeDados.UpdateContato(new Contato { id = 0, numero = numero, nome = "Nunca" });
            Assert.Equal("Bia", BancoDeDados.GetContato(id).Rows[0]["nome"]);

            BancoDeDados.DeleteContato(id);
            Assert.Equal(0, BancoDeDados.GetContato(id).Rows.Count);
            // Every call uses the same connection.
            Assert.Equal(1, Abertos());
        }

        [Fact]
        public void BancoDeDados_LigacoesPorIdBuscaIncluiAtualizaApaga()
        {
            string numero = Unico();
            // Stored with no answer or end time, so the stored duration is zeros.
            Ligacao ligacao = new Ligacao { numero = numero, nome = "Ana", sentido = Ligacao.SENTIDO_ENTRANTE, status = 2 };
            BancoDeDados.AddLigacao(ligacao);
            DataRow linha = BancoDeDados.BuscaLigacoes(numero).Rows.Cast<DataRow>().Single();
            Assert.Equal("00:00:00", linha["duracao"]);
            ligacao.id = Convert.ToInt32(linha["id"]);
            Assert.Contains(BancoDeDados.GetLigacoes().Rows.Cast<DataRow>(), r => Convert.ToInt32(r["id"]) == ligacao.id);

            ligacao.status = 1;
            BancoDeDados.UpdateLigacao(ligacao);
            // ToString makes the check hold whatever type the status column comes back as.
            Assert.Equal("1", BancoDeDados.GetLigacao(ligacao.id).Rows[0]["status"].ToString());

            BancoDeDados.DeleteLigacao(ligacao.id);
            Assert.Equal(0, BancoDeDados.GetLigacao(ligacao.id).Rows.Count);
        }
    }
}
