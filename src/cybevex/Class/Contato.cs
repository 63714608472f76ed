/*
 * Stores contacts and call records in a per-user SQLite file through static methods. Each method
 * builds one command on a single shared connection, which DbConnection opens on first use and
 * keeps. The tables must exist, through CriarTabelasSQlite, before any read or write, because
 * every query names Contatos or Ligacoes directly. Reads fill a new DataTable per call. Writes
 * bind the fields of a Contato or Ligacao as parameters, and every caught exception goes on to the
 * caller.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace cybevex.Class
{
    /// <summary>
    /// Mirrors one Contatos row. AddContato never reads id, and UpdateContato ignores any contact
    /// whose id is not above 0.
    /// </summary>
    public class Contato
    {
        public int id { get; set; }
        public string numero { get; set; }
        public string nome { get; set; }

        public Contato()
        {
        }
    }

    /// <summary>
    /// Every call uses one connection to BancoDeDados.sqlite in the user profile folder, so each
    /// Windows user gets a separate contact list and call history.
    /// </summary>
    public static class BancoDeDados
    {
        /// <summary>
        /// Kept for the whole process and never closed or disposed in this class; it is null only
        /// until the first DbConnection call.
        /// </summary>
        private static SQLiteConnection sqliteConnection;

        /// <summary>
        /// The first call opens the connection that the shared field keeps; every later call
        /// returns that one, so a single connection stays open while the program runs.
        /// </summary>
        private static SQLiteConnection DbConnection()
        {
            if (sqliteConnection != null)
                return sqliteConnection;
            // The path is built with the same expression that CriarBancoSQLite uses, so both must
            // change together to keep pointing at one file.
            sqliteConnection = new SQLiteConnection("Data Source=" + Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), "BancoDeDados.sqlite") + "; Version=3;");
            sqliteConnection.Open();
            return sqliteConnection;
        }

        /// <summary>
        /// Creates an empty database file only when none exists. When the file is already there it
        /// throws a plain Exception, so a caller that runs this on every start must catch that case
        /// before calling CriarTabelasSQlite.
        /// </summary>
        public static void CriarBancoSQLite()
        {
            try
            {
                if (!File.Exists(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), "BancoDeDados.sqlite")))
                    SQLiteConnection.CreateFile(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), "BancoDeDados.sqlite"));
                else
                    throw new Exception("Banco já existe, não é necessário criar.");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Creates both tables with IF NOT EXISTS, so repeated calls leave existing tables and rows
        /// untouched. It also adds no columns to a table that already exists.
        /// </summary>
        public static void CriarTabelasSQlite()
        {
            try
            {
                // One command is reused by swapping its text. Each ExecuteNonQuery runs on its
                // own, so if the second statement fails, Ligacoes has already been created.
                using (SQLiteCommand command = DbConnection().CreateCommand())
                {
                    //Tabela Ligacoes
                    command.CommandText = "CREATE TABLE IF NOT EXISTS Ligacoes(id INTEGER PRIMARY KEY AUTOINCREMENT, numero Varchar(50), nome VarChar(200), sentido Varchar(25), status Varchar(50), calldate datetime, duracao Varchar(10))";
                    // duracao receives text such as 00:05:12 from Ligacao.getDuracao, and sentido
                    // and status receive Ligacao's integer codes despite their Varchar type.
                    command.ExecuteNonQuery();

                    //Tabela Contatos
                    command.CommandText = "CREATE TABLE IF NOT EXISTS Contatos(id INTEGER PRIMARY KEY AUTOINCREMENT, numero Varchar(50), nome VarChar(200))";
                    command.ExecuteNonQuery();

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Contatos
        /// <summary>
        /// Returns every contact as a fresh DataTable with columns id, numero and nome. An empty
        /// table gives zero rows; a missing table throws.
        /// </summary>
        public static DataTable GetContatos()
        {
            DataTable result = new DataTable();
            try
            {
                using (SQLiteCommand command = DbConnection().CreateCommand())
                {
                    command.CommandText = "SELECT * FROM Contatos";

                    // The adapter is built from the SQL text and the shared connection, so the
                    // command above only supplies the text.
                    SQLiteDataAdapter adapter = new SQLiteDataAdapter(command.CommandText, DbConnection());
                    adapter.Fill(result);
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static DataTable GetContato(int id)
        {
            DataTable result = new DataTable();
            try
            {
                using (SQLiteCommand command = DbConnection().CreateCommand())
                {
                    // The int is concatenated into the SQL text, e.g. id 7 gives Where id=7.
                    // Because id is the primary key, zero or one row comes back.
                    command.CommandText = "SELECT * FROM Contatos Where id=" + id;

                    SQLiteDataAdapter adapter = new SQLiteDataAdapter(command.CommandText, DbConnection());
                    adapter.Fill(result);
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Matches contacts whose nome or numero contains busca: busca 10 becomes %10% and matches
        /// numero 1001. The characters % and _ inside busca still act as LIKE wildcards, and a null
        /// busca becomes %%, which matches every non-null value.
        /// </summary>
        public static DataTable BuscaContatos(string busca)
        {
            DataTable result = new DataTable();
            try
            {
                using (SQLiteCommand command = DbConnection().CreateCommand())
                {
                    command.CommandText = "SELECT * FROM Contatos Where nome like @busca OR numero like @busca";
                    command.Parameters.AddWithValue("@busca", "%" + busca + "%");

                    // Built from the command rather than its text, so the @busca parameter travels
                    // with the query.
                    SQLiteDataAdapter adapter = new SQLiteDataAdapter(command);
                    adapter.Fill(result);
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts numero and nome only. The database assigns id, which is neither written back to
        /// contato nor returned. A null contato fails at the first parameter, and that exception
        /// reaches the caller.
        /// </summary>
        public static void AddContato(Contato contato)
        {
            try
            {
                using (SQLiteCommand command = DbConnection().CreateCommand())
                {
                    command.CommandText = "INSERT INTO Contatos(numero, nome ) values (@numero, @nome)";
                    command.Parameters.AddWithValue("@numero", contato.numero);
                    command.Parameters.AddWithValue("@nome", contato.nome);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites numero and nome of the row with contato.id. An id of 0 or below does nothing,
        /// and an id with no matching row updates nothing; neither case raises an error.
        /// </summary>
        public static void UpdateContato(Contato contato)
        {
            try
            {
                using (SQLiteCommand command = new SQLiteCommand(DbConnection()))
                {
                    if (contato.id > 0)
                    {
                        command.CommandText = "UPDATE Contatos SET numero=@numero, nome=@nome WHERE id=@id";
                        command.Parameters.AddWithValue("@id", contato.id);
                        command.Parameters.AddWithValue("@numero", contato.numero);
                        command.Parameters.AddWithValue("@nome", contato.nome);
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// An Id with no matching row removes nothing and raises no error.
        /// </summary>
        public static void DeleteContato(int Id)
        {
            try
            {
                using (SQLiteCommand command = new SQLiteCommand(DbConnection()))
                {
                    command.CommandText = "DELETE FROM Contatos Where id=@id";
                    command.Parameters.AddWithValue("@id", Id);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Ligacoes
        public static DataTable GetLigacoes()
        {
            DataTable result = new DataTable();
            try
            {
                using (SQLiteCommand command = DbConnection().CreateCommand())
                {
                    command.CommandText = "SELECT * FROM Ligacoes";

                    SQLiteDataAdapter adapter = new SQLiteDataAdapter(command.CommandText, DbConnection());
                    adapter.Fill(result);
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same lookup as GetContato, here on Ligacoes: the int id goes into the SQL text and zero
        /// or one row comes back.
        /// </summary>
        public static DataTable GetLigacao(int id)
        {
            DataTable result = new DataTable();
            try
            {
                using (SQLiteCommand command = DbConnection().CreateCommand())
                {
                    command.CommandText = "SELECT * FROM Ligacoes Where id=" + id;

                    SQLiteDataAdapter adapter = new SQLiteDataAdapter(command.CommandText, DbConnection());
                    adapter.Fill(result);
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same contains-match on nome or numero as BuscaContatos, here over call records; e.g.
        /// busca 55 matches numero 5511.
        /// </summary>
        public static DataTable BuscaLigacoes(string busca)
        {
            DataTable result = new DataTable();
            try
            {
                using (SQLiteCommand command = DbConnection().CreateCommand())
                {
                    command.CommandText = "SELECT * FROM Ligacoes Where nome like @busca OR numero like @busca";
                    command.Parameters.AddWithValue("@busca", "%" + busca + "%");

                    SQLiteDataAdapter adapter = new SQLiteDataAdapter(command);
                    adapter.Fill(result);
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Stores sentido and status as Ligacao's integer codes and calldate as dataIni, which is
        /// set when the Ligacao is built. duracao comes from getDuracao at this moment: an
        /// unanswered call stores 00:00:00, and an answered but unfinished call stores the time so
        /// far. callid, lineid, fim and dataFim have no column.
        /// </summary>
        public static void AddLigacao(Ligacao ligacao)
        {
            try
            {
                using (SQLiteCommand command = DbConnection().CreateCommand())
                {
                    command.CommandText = "INSERT INTO Ligacoes(numero, nome, sentido, status, calldate, duracao) values (@numero, @nome, @sentido, @status, @calldate, @duracao)";
                    command.Parameters.AddWithValue("@numero", ligacao.numero);
                    command.Parameters.AddWithValue("@nome", ligacao.nome);
                    command.Parameters.AddWithValue("@sentido", ligacao.sentido);
                    command.Parameters.AddWithValue("@status", ligacao.status);
                    command.Parameters.AddWithValue("@calldate", ligacao.dataIni);
                    command.Parameters.AddWithValue("@duracao", ligacao.getDuracao());
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Rewrites every column of the row with ligacao.id and recomputes duracao; for example, a
        /// call answered at 10:00:00 with dataFim 10:03:30 stores 00:03:30. AddLigacao returns no
        /// id, so the id has to come from a read. An id of 0 or below skips the update silently.
        /// </summary>
        public static void UpdateLigacao(Ligacao ligacao)
        {
            try
            {
                using (SQLiteCommand command = new SQLiteCommand(DbConnection()))
                {
                    if (ligacao.id > 0)
                    {
                        command.CommandText = "UPDATE Ligacoes SET numero=@numero, nome=@nome, sentido=@sentido, status=@status, calldate=@calldate, duracao=@duracao WHERE id=@id";
                        command.Parameters.AddWithValue("@id", ligacao.id);
                        command.Parameters.AddWithValue("@numero", ligacao.numero);
                        command.Parameters.AddWithValue("@nome", ligacao.nome);
                        command.Parameters.AddWithValue("@sentido", ligacao.sentido);
                        command.Parameters.AddWithValue("@status", ligacao.status);
                        command.Parameters.AddWithValue("@calldate", ligacao.dataIni);
                        command.Parameters.AddWithValue("@duracao", ligacao.getDuracao());
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void DeleteLigacao(int Id)
        {
            try
            {
                using (SQLiteCommand command = new SQLiteCommand(DbConnection()))
                {
                    command.CommandText = "DELETE FROM Ligacoes Where id=@id";
                    command.Parameters.AddWithValue("@id", Id);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
