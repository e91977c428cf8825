#!/usr/bin/env bash
# Starts the SQL Server stand-in (stubs/SqlServer, port 1433, store in ./data/drasaza.db), the licence/billing service
# stand-in (stubs/LicenseService, port 8086) and then one program under Mono:
#   ./run.sh VendaBalcao            the desktop program (under Xvfb when no DISPLAY is set)
#   ./run.sh InstalacaoBasePDV      the console installer
#   ./run.sh UninfeExample          the NFe client example, with the NFe web service stand-in (stubs/NFeService)
# Build first with ./build-and-test.sh (or dotnet build DrasaZa.sln).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
# The program reads and writes dates and amounts in the Brazilian way (dd/MM/yyyy, 1.234,56).
export LANG=pt_BR.UTF-8
mkdir -p data
# Relatórios > Etiquetas > Gerar Etiquetas writes c:\temp\Etiquetas.pdf; under Mono (MONO_IOMAP) that path reaches the
# folder c:/temp below the working directory: provide it.
mkdir -p "c:/temp"
# Windows' drive letters have no case: the NF-e screens write below C:\NFE\, the labels below c:\temp\. While C: and c:
# were two folders here, Mono's IO map reached neither (it picks one of the two names): C: is c:.
[ -e "C:" ] || ln -s "c:" "C:"
# Windows always has the user's Desktop folder: Mono's file dialogs open in it once picked or when the folder they
# remember is gone, and refuse to save or open while it is missing: provide it.
mkdir -p "$HOME/Desktop"
dotnet stubs/SqlServer/bin/Debug/SqlServer.dll 1433 data/drasaza.db > data/sqlserver-standin.log 2>&1 &
pids=($!)
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
dotnet stubs/LicenseService/bin/Debug/LicenseService.dll 8086 > data/license-standin.log 2>&1 &
pids+=($!)
for i in $(seq 1 50); do grep -q listening data/sqlserver-standin.log && break; sleep 0.2; done

case "${1:-}" in
  VendaBalcao)
    exe=VendaBalcao/bin/Debug/VendaBalcao.exe
    if [ -n "${DISPLAY:-}" ]; then mono "$exe"; else xvfb-run -a mono "$exe"; fi ;;
  InstalacaoBasePDV)
    # Its Windows login (Integrated Security=SSPI) goes as NTLM (Debian's gss-ntlmssp) with the account of this file,
    # which stands in for the Windows user; the stand-in accepts any account. Its console writes UTF-8 (under a locale
    # that is not generated here, such as pt_BR.UTF-8, Mono's console falls back to ASCII); it formats no dates or amounts.
    # Without MONO_IOMAP its Windows paths are plain names of this folder (C:\PDV\, c:\PDV\ordem_execucao.txt): under
    # MONO_IOMAP Mono opens c:/PDV/... but still checks the names as written, so the update folder could not be found.
    env -u MONO_IOMAP LANG=C.UTF-8 NTLM_USER_FILE="$PWD/stubs/SqlServer/windows-account" \
      mono InstalacaoBasePDV/bin/Debug/InstalacaoBasePDV.exe ;;
  UninfeExample)
    dotnet stubs/NFeService/bin/Debug/NFeService.dll 8085 > data/nfeservice-standin.log 2>&1 &
    pids+=($!)
    sleep 1
    # Its console writes UTF-8 as the installer's does (under the ungenerated pt_BR.UTF-8 Mono falls back to ASCII).
    LANG=C.UTF-8 mono uninfe/example/bin/Debug/UninfeExample.exe ;;
  *) echo "usage: $0 VendaBalcao|InstalacaoBasePDV|UninfeExample"; exit 2 ;;
esac
