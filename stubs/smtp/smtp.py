#!/usr/bin/python3
"""STAND-IN SMTP server (not a mail host): Debian's aiosmtpd on 127.0.0.1 with STARTTLS required,
AUTH that accepts only the given user and password, and every message written to a Maildir.
It makes a CA and a server certificate for localhost/127.0.0.1 with openssl and trusts the CA for
Mono with `cert-sync --user`, so the program's SmtpClient (EnableSsl) verifies it.

Start: /usr/bin/python3 smtp.py <port> <maildir> <user> <password> [cert folder, default <maildir>-certs]
"""
import os
import ssl
import subprocess
import sys
import time

from aiosmtpd.controller import Controller
from aiosmtpd.handlers import Mailbox
from aiosmtpd.smtp import AuthResult

port, maildir, user, password = int(sys.argv[1]), sys.argv[2], sys.argv[3], sys.argv[4]
certs = sys.argv[5] if len(sys.argv) > 5 else maildir.rstrip("/") + "-certs"
os.makedirs(certs, exist_ok=True)


def openssl(*args):
    subprocess.run(["openssl", *args], check=True, cwd=certs, capture_output=True)


if not os.path.exists(os.path.join(certs, "server.pem")):
    openssl("req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650", "-subj", "/CN=kokuban stand-in CA %d" % time.time(),
            "-keyout", "ca.key", "-out", "ca.pem")
    openssl("req", "-newkey", "rsa:2048", "-nodes", "-subj", "/CN=localhost", "-keyout", "server.key", "-out", "server.csr")
    with open(os.path.join(certs, "san.ext"), "w") as f:
        f.write("subjectAltName=DNS:localhost,IP:127.0.0.1\n")
    openssl("x509", "-req", "-in", "server.csr", "-CA", "ca.pem", "-CAkey", "ca.key", "-CAcreateserial",
            "-days", "3650", "-extfile", "san.ext", "-out", "server.pem")
    subprocess.run(["cert-sync", "--user", os.path.join(certs, "ca.pem")], check=True, capture_output=True)

context = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
context.set_ciphers("DEFAULT:@SECLEVEL=0")  # Mono's TLS is refused otherwise
context.load_cert_chain(os.path.join(certs, "server.pem"), os.path.join(certs, "server.key"))


def authenticator(server, session, envelope, mechanism, auth_data):
    ok = auth_data.login.decode() == user and auth_data.password.decode() == password
    return AuthResult(success=ok)


controller = Controller(Mailbox(maildir), hostname="127.0.0.1", port=port, tls_context=context,
                        require_starttls=True, authenticator=authenticator, auth_require_tls=True)
controller.start()
print("smtp: listening on 127.0.0.1:%d" % port, flush=True)
try:
    while True:
        time.sleep(3600)
finally:
    controller.stop()
