-- Modelos de etiqueta do Editor de Etiquetas (SQL Server).

CREATE TABLE dbo.EtiquetaModelo
(
    Codigo int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NomeModelo nvarchar(100) NOT NULL,
    TipoEtiqueta nvarchar(50) NOT NULL,
    LarguraEtiqueta decimal(10,2) NOT NULL,
    AlturaEtiqueta decimal(10,2) NOT NULL,
    Colunas int NOT NULL,
    Linhas int NOT NULL,
    EspacoH decimal(10,2) NOT NULL,
    EspacoV decimal(10,2) NOT NULL,
    MargemEsq decimal(10,2) NOT NULL,
    MargemDir decimal(10,2) NOT NULL,
    MargemSup decimal(10,2) NOT NULL,
    MargemInf decimal(10,2) NOT NULL,
    Impressora nvarchar(200) NULL,
    AjusteHorizontal int NOT NULL,
    AjusteVertical int NOT NULL,
    VisualizarAntes bit NOT NULL,
    Copias int NOT NULL,
    ConfigDriver varbinary(max) NULL,
    ConfigDriverImpressora nvarchar(200) NULL,
    IntensidadeImpressao tinyint NOT NULL,
    DataCadastro datetime NOT NULL,
    DataAlteracao datetime NULL
);

CREATE TABLE dbo.EtiquetaModeloItem
(
    Codigo int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodEtiquetaModelo int NOT NULL REFERENCES dbo.EtiquetaModelo (Codigo),
    TipoItem nvarchar(20) NOT NULL,
    CampoOrigem nvarchar(50) NULL,
    TextoFixo nvarchar(200) NULL,
    PosX int NOT NULL,
    PosY int NOT NULL,
    Largura int NOT NULL,
    Altura int NOT NULL,
    NomeFonte nvarchar(50) NULL,
    TamanhoFonte real NOT NULL,
    Negrito bit NOT NULL,
    Italico bit NOT NULL,
    Borda bit NOT NULL,
    Visivel bit NOT NULL,
    Alinhamento nvarchar(10) NOT NULL,
    Ordem int NOT NULL
);
