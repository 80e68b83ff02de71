# SMTP server on localhost port 25 for the e-mail tests. It keeps each message it takes in a
# folder (a summary with the plain body, and each attachment), and refuses any recipient whose
# address starts with "refused@". It runs until its standard input closes.
import email
import sys
from email import policy
from aiosmtpd.controller import Controller


class Keeper:
    def __init__(self, folder):
        self.folder = folder
        self.count = 0

    async def handle_RCPT(self, server, session, envelope, address, rcpt_options):
        if address.startswith('refused@'):
            return '550 5.1.1 No such user'
        envelope.rcpt_tos.append(address)
        return '250 OK'

    async def handle_DATA(self, server, session, envelope):
        self.count += 1
        msg = email.message_from_bytes(envelope.content, policy=policy.default)
        lines = ['From: %s' % msg['From'], 'To: %s' % msg['To'], 'Cc: %s' % msg['Cc'],
                 'Rcpt: %s' % ' '.join(envelope.rcpt_tos), 'Subject: %s' % msg['Subject']]
        for part in msg.iter_attachments():
            lines.append('Attachment: %s %s' % (part.get_filename(), part.get_content_type()))
            with open('%s/%d-%s' % (self.folder, self.count, part.get_filename()), 'wb') as f:
                f.write(part.get_payload(decode=True))
        with open('%s/%d.txt' % (self.folder, self.count), 'w') as f:
            f.write('\n'.join(lines) + '\n\n' + msg.get_body(('plain',)).get_content())
        return '250 Message accepted'


controller = Controller(Keeper(sys.argv[1]), hostname='localhost', port=25)
controller.start()
print('ready', flush=True)
sys.stdin.read()
controller.stop()
