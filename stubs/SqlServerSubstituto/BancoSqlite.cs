// Parte do substituto do SQL Server (stand-in): roda o T-SQL recebido no SQLite.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerSubstituto
{
    public class BancoSqlite : IDisposable
    {
        private readonly SqliteConnection conexao;
        private readonly sqlite3 db;

        public BancoSqlite(string arquivo)
        {
            conexao = new SqliteConnection("Data Source=" + arquivo);
            conexao.Open();
            db = conexao.Handle;
            raw.sqlite3_busy_timeout(db, 10000);
            raw.sqlite3_exec(db, "PRAGMA foreign_keys = ON");
        }

        public void Dispose()
        {
            conexao.Dispose();
        }

        public bool NaoTemTabelas()
        {
            using (SqliteCommand comando = conexao.CreateCommand())
            {
                comando.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table'";
                return (long)comando.ExecuteScalar() == 0;
            }
        }

        public static string TraduzirParaSqlite(string tsql)
        {
            string sql = Regex.Replace(tsql, @"\bdbo\.", "", RegexOptions.IgnoreCase);
            // GETDATE() becomes a local-time text value with fractional seconds rather than a SQL
            // Server datetime. It turns back into a datetime only when it is read from a column
            // declared datetime.
            sql = Regex.Replace(sql, @"\bGETDATE\(\)", "strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bSCOPE_IDENTITY\(\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)", "INTEGER", RegexOptions.IgnoreCase);
            return Regex.Replace(sql, @"\(\s*MAX\s*\)", "", RegexOptions.IgnoreCase);
        }

        public bool Comando(string sql, RespostaTds resposta)
        {
            if (raw.sqlite3_exec(db, sql) == raw.SQLITE_OK) return true;
            ErroSqlite(resposta);
            return false;
        }

        public void Executar(string tsql, List<KeyValuePair<string, object>> parametros, RespostaTds resposta, bool rpc)
        {
            string restante = TraduzirParaSqlite(tsql);
            while (resposta.MensagemErro == null && !string.IsNullOrWhiteSpace(restante))
            {
                sqlite3_stmt instrucao;
                string resto;
                if (raw.sqlite3_prepare_v2(db, restante, out instrucao, out resto) != raw.SQLITE_OK)
                {
                    ErroSqlite(resposta);
                    break;
                }
                if (instrucao == null || instrucao.IsInvalid) break;
                using (instrucao)
                {
                    if (parametros != null)
                        foreach (KeyValuePair<string, object> parametro in parametros)
                            Vincular(instrucao, raw.sqlite3_bind_parameter_index(instrucao, parametro.Key), parametro.Value);
                    ExecutarInstrucao(instrucao, resposta, rpc);
                }
                restante = resto;
            }
            resposta.Fim(rpc);
        }

        private void ExecutarInstrucao(sqlite3_stmt instrucao, RespostaTds resposta, bool rpc)
        {
            int alteracoesAntes = raw.sqlite3_total_changes(db);
            int quantidadeColunas = raw.sqlite3_column_count(instrucao);
            int rc = raw.sqlite3_step(instrucao);
            long linhas = 0;
            if (quantidadeColunas > 0 && (rc == raw.SQLITE_ROW || rc == raw.SQLITE_DONE))
            {
                List<ColunaTds> colunas = new List<ColunaTds>();
                for (int i = 0; i < quantidadeColunas; i++)
                    colunas.Add(DescreverColuna(raw.sqlite3_column_name(instrucao, i).utf8_to_string(),
                        raw.sqlite3_column_decltype(instrucao, i).utf8_to_string()));
                resposta.Colunas(colunas);
                for (; rc == raw.SQLITE_ROW; rc = raw.sqlite3_step(instrucao), linhas++)
                {
                    object[] valores = new object[quantidadeColunas];
                    for (int i = 0; i < quantidadeColunas; i++) valores[i] = ValorColuna(instrucao, i);
                    resposta.Linha(colunas, valores);
                }
            }
            if (rc != raw.SQLITE_DONE)
            {
                ErroSqlite(resposta);
                return;
            }
            resposta.FimInstrucao(rpc, quantidadeColunas > 0, quantidadeColunas > 0 ? linhas : raw.sqlite3_total_changes(db) - alteracoesAntes);
        }

        // o tipo SQL Server da coluna sai do tipo declarado no esquema
        private static ColunaTds DescreverColuna(string nome, string declarado)
        {
            // Columns built from expressions have no declared type here. So SELECT COUNT(*)
            // reaches the client as nvarchar(max) text such as "3", where SQL Server would send an
            // int.
            string tipo = (declarado ?? "").ToLowerInvariant();
            Match medidas = Regex.Match(tipo, @"\((\d+)\s*(?:,\s*(\d+))?\)");
            int primeira = medidas.Success ? int.Parse(medidas.Groups[1].Value) : 0;
            int segunda = medidas.Groups[2].Success ? int.Parse(medidas.Groups[2].Value) : 0;

            ColunaTds coluna = new ColunaTds { Nome = nome };
            if (tipo.Contains("tinyint")) { coluna.Tipo = RespostaTds.TipoIntN; coluna.Tamanho = 1; }
            else if (tipo.Contains("int")) { coluna.Tipo = RespostaTds.TipoIntN; coluna.Tamanho = 4; }
            else if (tipo.Contains("bit")) { coluna.Tipo = RespostaTds.TipoBitN; coluna.Tamanho = 1; }
            else if (tipo.Contains("decimal"))
            {
                coluna.Tipo = RespostaTds.TipoDecimalN;
                coluna.Precisao = (byte)primeira;
                coluna.Escala = (byte)segunda;
            }
            else if (tipo.Contains("real")) { coluna.Tipo = RespostaTds.TipoFltN; coluna.Tamanho = 4; }
            else if (tipo.Contains("datetime")) { coluna.Tipo = RespostaTds.TipoDateTimeN; coluna.Tamanho = 8; }
            else if (tipo.Contains("binary")) { coluna.Tipo = RespostaTds.TipoVarBinary; coluna.Tamanho = primeira > 0 ? primeira : 0xFFFF; }
            else { coluna.Tipo = RespostaTds.TipoNVarChar; coluna.Tamanho = primeira > 0 ? primeira * 2 : 0xFFFF; }
            return coluna;
        }

        private static object ValorColuna(sqlite3_stmt instrucao, int indice)
        {
            switch (raw.sqlite3_column_type(instrucao, indice))
            {
                case raw.SQLITE_INTEGER: return raw.sqlite3_column_int64(instrucao, indice);
                case raw.SQLITE_FLOAT: return raw.sqlite3_column_double(instrucao, indice);
                case raw.SQLITE_TEXT: return raw.sqlite3_column_text(instrucao, indice).utf8_to_string();
                case raw.SQLITE_BLOB: return raw.sqlite3_column_blob(instrucao, indice).ToArray();
                default: return null;
            }
        }

        private static void Vincular(sqlite3_stmt instrucao, int indice, object valor)
        {
            if (indice <= 0) return;
            if (valor == null) raw.sqlite3_bind_null(instrucao, indice);
            else if (valor is string) raw.sqlite3_bind_text(instrucao, indice, (string)valor);
            else if (valor is byte[]) raw.sqlite3_bind_blob(instrucao, indice, (byte[])valor);
            else if (valor is decimal || valor is float || valor is double) raw.sqlite3_bind_double(instrucao, indice, Convert.ToDouble(valor));
            else raw.sqlite3_bind_int64(instrucao, indice, Convert.ToInt64(valor));
        }

        private void ErroSqlite(RespostaTds resposta)
        {
            // Error numbers are 50000 plus the SQLite result code. They never match SQL Server's
            // own numbers, such as 547 for a foreign-key conflict.
            resposta.Erro(50000 + raw.sqlite3_errcode(db), raw.sqlite3_errmsg(db).utf8_to_string());
        }
    }
}
