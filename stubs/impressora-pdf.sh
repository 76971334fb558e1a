#!/bin/sh
# Substituto da impressora de etiquetas (stand-in): uma fila CUPS-PDF "Etiquetas", a padrão.
# Sobe o cupsd quando ele não está rodando; os PDFs impressos caem em ~/PDF (cups-pdf).
set -e
if ! lpstat -r 2>/dev/null | grep -q "scheduler is running"; then
    cupsd
    for i in $(seq 1 50); do lpstat -r 2>/dev/null | grep -q "scheduler is running" && break; sleep 0.2; done
fi
lpstat -v Etiquetas >/dev/null 2>&1 || lpadmin -p Etiquetas -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d Etiquetas
