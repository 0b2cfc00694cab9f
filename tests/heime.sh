#!/usr/bin/env bash
# Lokale Heime für Tests und Versuche von Hand, alle auf 127.0.0.1 (braucht root):
#   FTP mit FTPS (explizit) auf 2121, FTP ohne TLS auf 2122, SFTP auf 2222, HTTP (php -S) auf 8080
#   (mit upload_max_filesize=2M, damit die Prüfung sicher eine Warnung hat).
#   Benutzer heimtest, Passwort Heim-Test-2026, Webwurzel /home/heimtest/www.
# bash tests/heime.sh start   richtet sie ein (einmal) und startet sie; lässt sich erneut aufrufen
# bash tests/heime.sh stop    beendet sie über ihre PIDs
set -euo pipefail

BENUTZER=heimtest
PASSWORT=Heim-Test-2026
WURZEL=/home/$BENUTZER/www
STAND=/tmp/heime

stoppen() {
    for pid in "$STAND"/*.pid; do
        [ -e "$pid" ] || continue
        kill "$(cat "$pid")" 2>/dev/null || true
        rm -f "$pid"
    done
}

einrichten() {
    id "$BENUTZER" >/dev/null 2>&1 || useradd -m -s /bin/bash "$BENUTZER"
    echo "$BENUTZER:$PASSWORT" | chpasswd
    install -d -o "$BENUTZER" -g "$BENUTZER" "$WURZEL"
    mkdir -p "$STAND" /var/run/vsftpd/empty /run/sshd

    # Eine Wegwerf-CA und ein Zertifikat für localhost/127.0.0.1; die CA kommt in den Speicher
    # des Systems, ca-certificates-mono gleicht den von Mono an.
    if [ ! -e "$STAND/server.crt" ]; then
        openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=Heime Test-CA" \
            -keyout "$STAND/ca.key" -out "$STAND/ca.crt" 2>/dev/null
        openssl req -newkey rsa:2048 -nodes -subj "/CN=localhost" \
            -keyout "$STAND/server.key" -out "$STAND/server.csr" 2>/dev/null
        echo "subjectAltName=DNS:localhost,IP:127.0.0.1" > "$STAND/san.ext"
        openssl x509 -req -in "$STAND/server.csr" -CA "$STAND/ca.crt" -CAkey "$STAND/ca.key" \
            -CAcreateserial -days 3650 -extfile "$STAND/san.ext" -out "$STAND/server.crt" 2>/dev/null
        cp "$STAND/ca.crt" /usr/local/share/ca-certificates/heime-test-ca.crt
        update-ca-certificates >/dev/null
    fi
    [ -e "$STAND/ssh_host_ed25519_key" ] || ssh-keygen -q -t ed25519 -N "" -f "$STAND/ssh_host_ed25519_key"
}

# vsftpd: Port, passive Ports von/bis, TLS YES/NO. Ohne strict_ssl_read_eof=NO und
# require_ssl_reuse=NO scheitern die TLS-Datenverbindungen von .NET mit 426.
ftp_einstellungen() {
    cat <<ENDE
listen=YES
listen_address=127.0.0.1
listen_port=$1
pasv_min_port=$2
pasv_max_port=$3
anonymous_enable=NO
local_enable=YES
write_enable=YES
local_umask=022
seccomp_sandbox=NO
secure_chroot_dir=/var/run/vsftpd/empty
pam_service_name=vsftpd
ssl_enable=$4
rsa_cert_file=$STAND/server.crt
rsa_private_key_file=$STAND/server.key
force_local_logins_ssl=NO
force_local_data_ssl=NO
require_ssl_reuse=NO
strict_ssl_read_eof=NO
ENDE
}

starten() {
    ftp_einstellungen 2121 40000 40049 YES > "$STAND/ftps.conf"
    ftp_einstellungen 2122 40050 40099 NO > "$STAND/ftp.conf"
    cat > "$STAND/sshd_config" <<ENDE
Port 2222
ListenAddress 127.0.0.1
HostKey $STAND/ssh_host_ed25519_key
PidFile $STAND/sshd.run
PasswordAuthentication yes
KbdInteractiveAuthentication no
UsePAM yes
Subsystem sftp internal-sftp
ENDE

    vsftpd "$STAND/ftps.conf" </dev/null >"$STAND/ftps.log" 2>&1 & echo $! > "$STAND/ftps.pid"
    vsftpd "$STAND/ftp.conf" </dev/null >"$STAND/ftp.log" 2>&1 & echo $! > "$STAND/ftp.pid"
    /usr/sbin/sshd -D -f "$STAND/sshd_config" </dev/null >"$STAND/sshd.log" 2>&1 & echo $! > "$STAND/sshd.pid"
    setpriv --reuid="$BENUTZER" --regid="$BENUTZER" --init-groups php -d upload_max_filesize=2M -S 127.0.0.1:8080 -t "$WURZEL" \
        </dev/null >"$STAND/php.log" 2>&1 & echo $! > "$STAND/php.pid"

    for port in 2121 2122 2222 8080; do
        for _ in $(seq 50); do
            (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && continue 2
            sleep 0.2
        done
        echo "heime: nichts hört auf Port $port (Protokolle in $STAND)" >&2
        exit 1
    done
}

case "${1:-}" in
    start) stoppen; einrichten; starten ;;
    stop) stoppen ;;
    *) echo "bash tests/heime.sh start|stop" >&2; exit 2 ;;
esac
