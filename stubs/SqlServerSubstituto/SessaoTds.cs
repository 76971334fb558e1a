// Parte do substituto do SQL Server (stand-in): uma conexão TDS de um cliente.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;

namespace SqlServerSubstituto
{
    public class SessaoTds
    {
        private const byte PacoteLote = 0x01;
        private const byte PacoteRpc = 0x03;
        private const byte PacoteTransacao = 0x0E;
        private const byte PacoteLogin = 0x10;
        private const byte PacotePreLogin = 0x12;
        private const ushort ProcExecutarSql = 10;

        private readonly TcpClient cliente;
        private readonly string arquivoBanco;
        private NetworkStream fluxo;
        private int tamanhoPacote = 4096;
        private long transacaoAtual;

        public SessaoTds(TcpClient cliente, string arquivoBanco)
        {
            this.cliente = cliente;
            this.arquivoBanco = arquivoBanco;
        }

        public void Atender()
        {
            using (cliente)
            using (BancoSqlite banco = new BancoSqlite(arquivoBanco))
            {
                fluxo = cliente.GetStream();
                try
                {
                    while (true)
                    {
                        byte tipo;
                        byte[] mensagem = LerMensagem(out tipo);
                        RespostaTds resposta = new RespostaTds();
                        try
                        {
                            Tratar(tipo, mensagem, banco, resposta);
                        }
                        catch (NotSupportedException ex)
                        {
                            resposta = new RespostaTds();
                            resposta.Erro(50000, ex.Message);
                            resposta.Fim(tipo == PacoteRpc);
                        }
                        Enviar(resposta.ParaBytes());
                    }
                }
                catch (IOException)
                {
                    // o cliente fechou a conexão
                }
            }
        }

        private void Tratar(byte tipo, byte[] mensagem, BancoSqlite banco, RespostaTds resposta)
        {
            switch (tipo)
            {
                case PacotePreLogin:
                    resposta.PreLogin();
                    break;
                case PacoteLogin:
                    // Only the packet size and the database name are read from LOGIN7. The user
                    // name and password are never checked.
                    tamanhoPacote = BitConverter.ToInt32(mensagem, 8);
                    string nomeBanco = Encoding.Unicode.GetString(mensagem, BitConverter.ToUInt16(mensagem, 68), BitConverter.ToUInt16(mensagem, 70) * 2);
                    resposta.Login(nomeBanco, tamanhoPacote);
                    break;
                case PacoteLote:
                    int inicioTexto = BitConverter.ToInt32(mensagem, 0);
                    banco.Executar(Encoding.Unicode.GetString(mensagem, inicioTexto, mensagem.Length - inicioTexto), null, resposta, false);
                    break;
                case PacoteRpc:
                    ExecutarRpc(new LeitorTds(mensagem), banco, resposta);
                    break;
                case PacoteTransacao:
                    ExecutarTransacao(new LeitorTds(mensagem), banco, resposta);
                    break;
                default:
                    // An attention packet (0x06), which the client sends to cancel a command,
                    // lands here. It gets an error reply instead of the DONE acknowledgement SQL
                    // Server sends.
                    throw new NotSupportedException("Pacote TDS 0x" + tipo.ToString("X2") + " não suportado.");
            }
        }

        private void ExecutarRpc(LeitorTds leitor, BancoSqlite banco, RespostaTds resposta)
        {
            // o cliente chama o sp_executesql pelo número (0xFFFF e o número do procedimento)
            if (leitor.UShort() != 0xFFFF || leitor.UShort() != ProcExecutarSql)
                throw new NotSupportedException("Procedimento não suportado.");
            leitor.UShort();

            // sp_executesql: o comando, a declaração dos parâmetros e os parâmetros com nome
            List<KeyValuePair<string, object>> parametros = new List<KeyValuePair<string, object>>();
            while (!leitor.Fim)
            {
                string nome = leitor.Texto(leitor.Byte());
                // The status byte is skipped, so output parameters never come back as return
                // values the way they would from SQL Server.
                leitor.Byte();
                parametros.Add(new KeyValuePair<string, object>(nome, leitor.Valor()));
            }
            // The second parameter, the declaration list, is skipped, so the types declared in it
            // are not applied to the values.
            banco.Executar((string)parametros[0].Value, parametros.Skip(2).ToList(), resposta, true);
        }

        private void ExecutarTransacao(LeitorTds leitor, BancoSqlite banco, RespostaTds resposta)
        {
            switch (leitor.UShort())
            {
                // The isolation level carried in a begin request is not read.
                case 5:
                    if (banco.Comando("BEGIN", resposta))
                        resposta.MudancaTransacao(8, ++transacaoAtual, 0);
                    break;
                case 7:
                    if (banco.Comando("COMMIT", resposta))
                        resposta.MudancaTransacao(9, 0, transacaoAtual);
                    break;
                case 8:
                    if (banco.Comando("ROLLBACK", resposta))
                        resposta.MudancaTransacao(10, 0, transacaoAtual);
                    break;
                default:
                    // Savepoints and any other transaction request besides begin (5), commit (7)
                    // and rollback (8) draw an error, where SQL Server would carry them out.
                    throw new NotSupportedException("Pedido de transação não suportado.");
            }
            resposta.Fim(false);
        }

        private byte[] LerMensagem(out byte tipo)
        {
            MemoryStream mensagem = new MemoryStream();
            byte[] cabecalho = new byte[8];
            do
            {
                fluxo.ReadExactly(cabecalho, 0, 8);
                byte[] dados = new byte[((cabecalho[2] << 8) | cabecalho[3]) - 8];
                fluxo.ReadExactly(dados, 0, dados.Length);
                mensagem.Write(dados, 0, dados.Length);
            } while ((cabecalho[1] & 0x01) == 0);
            tipo = cabecalho[0];
            return mensagem.ToArray();
        }

        private void Enviar(byte[] dados)
        {
            int posicao = 0;
            byte numero = 1;
            do
            {
                int parte = Math.Min(tamanhoPacote - 8, dados.Length - posicao);
                byte[] pacote = new byte[parte + 8];
                pacote[0] = 0x04;
                pacote[1] = (byte)(posicao + parte == dados.Length ? 1 : 0);
                pacote[2] = (byte)(pacote.Length >> 8);
                pacote[3] = (byte)pacote.Length;
                // Header bytes 4 and 5 stay zero, where SQL Server puts the session id.
                pacote[6] = numero++;
                Array.Copy(dados, posicao, pacote, 8, parte);
                fluxo.Write(pacote, 0, pacote.Length);
                posicao += parte;
            } while (posicao < dados.Length);
        }
    }

    public class LeitorTds
    {
        private readonly byte[] dados;
        private int posicao;

        // pula o ALL_HEADERS do início da mensagem
        public LeitorTds(byte[] dados)
        {
            this.dados = dados;
            posicao = BitConverter.ToInt32(dados, 0);
        }

        public bool Fim
        {
            get { return posicao >= dados.Length; }
        }

        public byte Byte()
        {
            return dados[posicao++];
        }

        public ushort UShort()
        {
            return BitConverter.ToUInt16(Bytes(2), 0);
        }

        public int Int()
        {
            return BitConverter.ToInt32(Bytes(4), 0);
        }

        public byte[] Bytes(int quantidade)
        {
            byte[] parte = new byte[quantidade];
            Array.Copy(dados, posicao, parte, 0, quantidade);
            posicao += quantidade;
            return parte;
        }

        public string Texto(int caracteres)
        {
            return Encoding.Unicode.GetString(Bytes(caracteres * 2));
        }

        public object Valor()
        {
            byte tipo = Byte();
            int tamanho;
            switch (tipo)
            {
                case RespostaTds.TipoIntN:
                    Byte();
                    tamanho = Byte();
                    if (tamanho == 0) return null;
                    byte[] inteiro = Bytes(tamanho);
                    return tamanho == 1 ? inteiro[0] : (object)BitConverter.ToInt32(inteiro, 0);
                case RespostaTds.TipoBitN:
                    Byte();
                    return Byte() == 0 ? null : (object)(Byte() != 0);
                case RespostaTds.TipoNumericN:
                    Byte();
                    Byte();
                    byte escala = Byte();
                    tamanho = Byte();
                    if (tamanho == 0) return null;
                    bool negativo = Byte() == 0;
                    int[] partes = new int[4];
                    for (int i = 0; i < (tamanho - 1) / 4; i++) partes[i] = Int();
                    return new decimal(partes[0], partes[1], partes[2], negativo, escala);
                case RespostaTds.TipoFltN:
                    Byte();
                    tamanho = Byte();
                    if (tamanho == 0) return null;
                    return BitConverter.ToSingle(Bytes(4), 0);
                case RespostaTds.TipoNVarChar:
                case RespostaTds.TipoVarBinary:
                    int maximo = UShort();
                    if (tipo == RespostaTds.TipoNVarChar) Bytes(5);
                    byte[] conteudo = maximo == 0xFFFF ? Plp() : Curto();
                    if (conteudo == null) return null;
                    return tipo == RespostaTds.TipoNVarChar ? Encoding.Unicode.GetString(conteudo) : (object)conteudo;
                // Parameter types outside these five, such as datetime, raise
                // NotSupportedException, which Atender turns into error 50000.
                default:
                    throw new NotSupportedException("Tipo TDS 0x" + tipo.ToString("X2") + " não suportado.");
            }
        }

        private byte[] Curto()
        {
            int tamanho = UShort();
            return tamanho == 0xFFFF ? null : Bytes(tamanho);
        }

        private byte[] Plp()
        {
            if (BitConverter.ToUInt64(Bytes(8), 0) == ulong.MaxValue) return null;
            MemoryStream conteudo = new MemoryStream();
            for (int parte = Int(); parte > 0; parte = Int())
                conteudo.Write(Bytes(parte), 0, parte);
            return conteudo.ToArray();
        }
    }
}
