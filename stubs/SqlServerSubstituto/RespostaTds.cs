// Parte do substituto do SQL Server (stand-in): os tokens TDS de uma resposta ao cliente.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServerSubstituto
{
    public class ColunaTds
    {
        public string Nome;
        public byte Tipo;
        public int Tamanho;
        public byte Precisao;
        public byte Escala;

        public bool Plp
        {
            get { return Tamanho == 0xFFFF; }
        }
    }

    public class RespostaTds
    {
        public const byte TipoIntN = 0x26;
        public const byte TipoBitN = 0x68;
        public const byte TipoDecimalN = 0x6A;
        public const byte TipoNumericN = 0x6C;
        public const byte TipoFltN = 0x6D;
        public const byte TipoDateTimeN = 0x6F;
        public const byte TipoVarBinary = 0xA5;
        public const byte TipoNVarChar = 0xE7;

        // SQL_Latin1_General_CP1_CI_AS
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private const string NomeServidor = "SqlServerSubstituto";

        private readonly MemoryStream dados = new MemoryStream();
        private readonly BinaryWriter escritor;

        public string MensagemErro { get; private set; }

        public RespostaTds()
        {
            escritor = new BinaryWriter(dados, Encoding.Unicode);
        }

        public byte[] ParaBytes()
        {
            return dados.ToArray();
        }

        public void PreLogin()
        {
            // VERSION, ENCRYPTION (não suportada), INSTOPT, MARS; deslocamentos e tamanhos em big-endian
            byte[] opcoes = { 0, 1, 2, 4 };
            // The reply announces version 16.0 and encryption as not supported, so a client that
            // demands encryption cannot connect, unlike a SQL Server set up with TLS.
            byte[][] valores = { new byte[] { 16, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            int deslocamento = opcoes.Length * 5 + 1;
            for (int i = 0; i < opcoes.Length; i++)
            {
                escritor.Write(opcoes[i]);
                escritor.Write(new byte[] { (byte)(deslocamento >> 8), (byte)deslocamento, 0, (byte)valores[i].Length });
                deslocamento += valores[i].Length;
            }
            escritor.Write((byte)0xFF);
            foreach (byte[] valor in valores) escritor.Write(valor);
        }

        /// <summary>
        /// The client's database name and packet size are echoed back as given, with a fixed
        /// LOGINACK. SQL Server would first check that the database exists.
        /// </summary>
        public void Login(string nomeBanco, int tamanhoPacote)
        {
            Mudanca(1, BVarChar(nomeBanco), BVarChar("master"));
            Mudanca(7, BVarByte(Collation), BVarByte(new byte[0]));
            Mudanca(4, BVarChar(tamanhoPacote.ToString()), BVarChar("4096"));
            byte[] programa = BVarChar(NomeServidor);
            escritor.Write((byte)0xAD);
            escritor.Write((ushort)(1 + 4 + programa.Length + 4));
            escritor.Write((byte)1);
            escritor.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            escritor.Write(programa);
            escritor.Write(new byte[] { 16, 0, 0, 0 });
            Done(0xFD, 0, 0, 0);
        }

        public void MudancaTransacao(byte tipo, long nova, long antiga)
        {
            Mudanca(tipo, Descritor(nova), Descritor(antiga));
        }

        public void Erro(int numero, string mensagem)
        {
            byte[] servidor = BVarChar(NomeServidor);
            escritor.Write((byte)0xAA);
            escritor.Write((ushort)(4 + 1 + 1 + 2 + mensagem.Length * 2 + servidor.Length + 1 + 4));
            escritor.Write(numero);
            escritor.Write((byte)1);
            escritor.Write((byte)16);
            escritor.Write((ushort)mensagem.Length);
            escritor.Write(Encoding.Unicode.GetBytes(mensagem));
            escritor.Write(servidor);
            escritor.Write((byte)0);
            escritor.Write(1);
            MensagemErro = mensagem;
        }

        // fim de uma instrução: DONE num lote, DONEINPROC dentro do sp_executesql
        public void FimInstrucao(bool rpc, bool consulta, long linhas)
        {
            // Non-query statements report command code 0 rather than SQL Server's own code for
            // INSERT, UPDATE or DELETE.
            Done(rpc ? (byte)0xFF : (byte)0xFD, 0x0001 | 0x0010, consulta ? (ushort)0xC1 : (ushort)0, linhas);
        }

        public void Fim(bool rpc)
        {
            Done(rpc ? (byte)0xFE : (byte)0xFD, MensagemErro == null ? (ushort)0 : (ushort)0x0002, 0, 0);
        }

        public void Colunas(List<ColunaTds> colunas)
        {
            escritor.Write((byte)0x81);
            escritor.Write((ushort)colunas.Count);
            foreach (ColunaTds coluna in colunas)
            {
                escritor.Write(0);
                // Every column is marked nullable with user type 0, even NOT NULL or key columns,
                // which SQL Server would flag as not nullable.
                escritor.Write((ushort)0x0001);
                escritor.Write(coluna.Tipo);
                if (coluna.Tipo == TipoNVarChar || coluna.Tipo == TipoVarBinary)
                    escritor.Write((ushort)coluna.Tamanho);
                else
                    escritor.Write((byte)(coluna.Tipo == TipoDecimalN ? TamanhoDecimal(coluna.Precisao) : coluna.Tamanho));
                if (coluna.Tipo == TipoDecimalN)
                {
                    escritor.Write(coluna.Precisao);
                    escritor.Write(coluna.Escala);
                }
                if (coluna.Tipo == TipoNVarChar)
                    escritor.Write(Collation);
                escritor.Write(BVarChar(coluna.Nome));
            }
        }

        public void Linha(List<ColunaTds> colunas, object[] valores)
        {
            escritor.Write((byte)0xD1);
            for (int i = 0; i < colunas.Count; i++)
                Valor(colunas[i], valores[i]);
        }

        private void Valor(ColunaTds coluna, object valor)
        {
            bool variavel = coluna.Tipo == TipoNVarChar || coluna.Tipo == TipoVarBinary;
            if (valor == null)
            {
                if (!variavel) escritor.Write((byte)0);
                else if (coluna.Plp) escritor.Write(ulong.MaxValue);
                else escritor.Write(ushort.MaxValue);
                return;
            }
            switch (coluna.Tipo)
            {
                case TipoIntN:
                    escritor.Write((byte)coluna.Tamanho);
                    escritor.Write(BitConverter.GetBytes(Convert.ToInt64(valor)), 0, coluna.Tamanho);
                    break;
                case TipoBitN:
                    escritor.Write((byte)1);
                    escritor.Write((byte)(Convert.ToInt64(valor) != 0 ? 1 : 0));
                    break;
                case TipoFltN:
                    escritor.Write((byte)coluna.Tamanho);
                    escritor.Write((float)Convert.ToDouble(valor));
                    break;
                case TipoDecimalN:
                    Decimal(coluna, Convert.ToDecimal(valor, CultureInfo.InvariantCulture));
                    break;
                case TipoDateTimeN:
                    DateTime data = Convert.ToDateTime(valor, CultureInfo.InvariantCulture);
                    escritor.Write((byte)8);
                    escritor.Write((data.Date - new DateTime(1900, 1, 1)).Days);
                    escritor.Write((int)Math.Round(data.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond));
                    break;
                default:
                    byte[] bytes = valor as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(valor, CultureInfo.InvariantCulture));
                    if (coluna.Plp)
                    {
                        escritor.Write((ulong)bytes.Length);
                        if (bytes.Length > 0)
                        {
                            escritor.Write(bytes.Length);
                            escritor.Write(bytes);
                        }
                        escritor.Write(0);
                    }
                    else
                    {
                        escritor.Write((ushort)bytes.Length);
                        escritor.Write(bytes);
                    }
                    break;
            }
        }

        private void Decimal(ColunaTds coluna, decimal valor)
        {
            decimal inteiro = Math.Round(valor, coluna.Escala);
            for (int i = 0; i < coluna.Escala; i++) inteiro *= 10;
            int[] bits = decimal.GetBits(decimal.Truncate(inteiro));
            int tamanho = TamanhoDecimal(coluna.Precisao);
            escritor.Write((byte)tamanho);
            escritor.Write((byte)(valor < 0 ? 0 : 1));
            for (int i = 0; i < (tamanho - 1) / 4; i++)
                escritor.Write(i < 3 ? bits[i] : 0);
        }

        private static int TamanhoDecimal(byte precisao)
        {
            return precisao <= 9 ? 5 : precisao <= 19 ? 9 : precisao <= 28 ? 13 : 17;
        }

        private void Done(byte token, ushort estado, ushort comando, long linhas)
        {
            escritor.Write(token);
            escritor.Write(estado);
            escritor.Write(comando);
            escritor.Write(linhas);
        }

        private void Mudanca(byte tipo, byte[] novo, byte[] antigo)
        {
            escritor.Write((byte)0xE3);
            escritor.Write((ushort)(1 + novo.Length + antigo.Length));
            escritor.Write(tipo);
            escritor.Write(novo);
            escritor.Write(antigo);
        }

        private static byte[] Descritor(long transacao)
        {
            return BVarByte(transacao == 0 ? new byte[0] : BitConverter.GetBytes(transacao));
        }

        private static byte[] BVarChar(string texto)
        {
            byte[] resultado = new byte[1 + texto.Length * 2];
            resultado[0] = (byte)texto.Length;
            Encoding.Unicode.GetBytes(texto, 0, texto.Length, resultado, 1);
            return resultado;
        }

        private static byte[] BVarByte(byte[] valor)
        {
            byte[] resultado = new byte[1 + valor.Length];
            resultado[0] = (byte)valor.Length;
            valor.CopyTo(resultado, 1);
            return resultado;
        }
    }
}
