#!/usr/bin/env python3
"""Stand-in for the SMTP server the service mails through (the MailServer setting; the code sends
to port 25): it takes each message and writes it, as received, to a file in the folder given.

    python3 stubs/smtp/server.py <folder> [port] [address]
"""
import warnings

warnings.filterwarnings("ignore", category=DeprecationWarning)

import asyncore
import os
import smtpd
import sys


class FolderServer(smtpd.SMTPServer):
    def __init__(self, address, folder):
        super().__init__(address, None, decode_data=True)
        self.folder = folder
        self.count = 0

    def process_message(self, peer, mailfrom, rcpttos, data, **kwargs):
        self.count += 1
        name = os.path.join(self.folder, "%d-%d.eml" % (os.getpid(), self.count))
        with open(name, "w") as mail:
            mail.write("X-Mail-From: %s\nX-Rcpt-To: %s\n%s" % (mailfrom, ",".join(rcpttos), data))


if __name__ == "__main__":
    folder = sys.argv[1]
    os.makedirs(folder, exist_ok=True)
    FolderServer((sys.argv[3] if len(sys.argv) > 3 else "127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 25), folder)
    asyncore.loop()
