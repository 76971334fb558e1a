// Substituto do SQL Server para o Editor de Etiquetas (stand-in: não há SQL Server nestas máquinas).
// Escuta em 127.0.0.1, fala o tanto de TDS 7.4 que o System.Data.SqlClient do Mono usa
// (PRELOGIN, LOGIN7, lote SQL, RPC sp_executesql, transações) e entrega cada comando ao SQLite.
// Uso: SqlServerSubstituto <porta> <arquivo.db> <esquema.sql>
// O esquema (T-SQL) roda quando o banco ainda não tem tabelas.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerSubstituto
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int porta = int.Parse(args[0]);
            string arquivoBanco = args[1];

            using (BancoSqlite banco = new BancoSqlite(arquivoBanco))
            {
                if (banco.NaoTemTabelas())
                {
                    RespostaTds resposta = new RespostaTds();
                    banco.Executar(File.ReadAllText(args[2]), null, resposta, false);
                    if (resposta.MensagemErro != null)
                        throw new InvalidOperationException("Erro no esquema: " + resposta.MensagemErro);
                }
            }

            TcpListener ouvinte = new TcpListener(IPAddress.Loopback, porta);
            ouvinte.Start();
            Console.WriteLine("SqlServerSubstituto escutando em 127.0.0.1:" + porta + " (" + arquivoBanco + ")");
            while (true)
            {
                TcpClient cliente = ouvinte.AcceptTcpClient();
                new Thread(() => new SessaoTds(cliente, arquivoBanco).Atender()) { IsBackground = true }.Start();
            }
        }
    }
}
