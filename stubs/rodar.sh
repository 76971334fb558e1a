#!/bin/bash
# Sobe o que o editor precisa dos stubs: a impressora de etiquetas (stubs/impressora-pdf.sh)
# e o substituto do SQL Server (stubs/SqlServerSubstituto), e então:
#   stubs/rodar.sh            compila e abre o editor; banco em dados/etiquetas.db, porta 14330 (src/App.config)
#   stubs/rodar.sh testes     compila e roda os testes; banco novo e temporário, porta 14331 (tests/App.config)
set -e
cd "$(dirname "$0")/.."
stubs/impressora-pdf.sh
dotnet build stubs/SqlServerSubstituto -nologo -v q
if [ "$1" = testes ]; then
    porta=14331
    banco=$(mktemp -u /tmp/etiquetas-XXXXXX.db)
else
    porta=14330
    mkdir -p dados
    banco=dados/etiquetas.db
fi
dotnet stubs/SqlServerSubstituto/bin/Debug/net10.0/SqlServerSubstituto.dll $porta "$banco" src/Banco/EtiquetaModelo.sql &
substituto=$!
trap 'kill $substituto; [ "$1" != testes ] || rm -f "$banco"' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/$porta) 2>/dev/null; do
    kill -0 $substituto
    sleep 0.2
done
if [ "$1" = testes ]; then
    dotnet test tests -nologo
else
    dotnet build src -nologo -v q
    mono src/bin/Debug/net48/EmissaoEtiquetaMilafen.exe
fi
