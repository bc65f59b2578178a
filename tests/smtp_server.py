"""The tests' mail server: Debian's aiosmtpd on 127.0.0.1:587 with its Mailbox handler, which takes
mail only after STARTTLS and AUTH for one account.

Arguments: maildir, certificate, key, user, password. Mono's SmtpClient asks for TLS 1.0 alone,
so the server allows it, with the signatures TLS 1.0 uses.
"""
import asyncio
import ssl
import sys

from aiosmtpd.handlers import Mailbox
from aiosmtpd.smtp import SMTP, AuthResult

maildir, cert, key, user, password = sys.argv[1:6]
context = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
context.minimum_version = ssl.TLSVersion.TLSv1
context.set_ciphers("DEFAULT@SECLEVEL=0")
context.load_cert_chain(cert, key)


def authenticator(server, session, envelope, mechanism, auth_data):
    return AuthResult(success=(auth_data.login, auth_data.password) == (user.encode(), password.encode()))


def smtp():
    return SMTP(Mailbox(maildir), tls_context=context, require_starttls=True, auth_required=True, authenticator=authenticator)


loop = asyncio.new_event_loop()
loop.run_until_complete(loop.create_server(smtp, "127.0.0.1", 587))
loop.run_forever()
