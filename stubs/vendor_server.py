#!/usr/bin/env python3
"""Stand-in for the vendor's two web servers, which can't be had here: the update server
(GET /dl/update_info.xml) and the bug report server (POST /report/reportwriter.php, then
GET /report/connection_check.txt).

It listens on 127.0.0.1 and is reached as the program's HTTP proxy (Options > 高度な設定:
proxy mode Manual, address 127.0.0.1, this port), so it sees the full URLs the program asks for.
A GET serves the file under --root at the URL's path, whatever the host: stubs/vendor holds
dl/update_info.xml (Shift_JIS, product name and version number to edit) and
report/connection_check.txt. A POST to reportwriter.php appends the decoded form to --reports.

    python3 stubs/vendor_server.py [--port 8080] [--root stubs/vendor] [--reports FILE]
"""
import argparse
import http.server
import os
import urllib.parse

HERE = os.path.dirname(os.path.abspath(__file__))


class Handler(http.server.BaseHTTPRequestHandler):
    def reply(self, status, data=b''):
        self.send_response(status)
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        path = os.path.normpath(urllib.parse.urlsplit(self.path).path).lstrip('/')
        name = os.path.join(self.server.root, path)
        if path.startswith('..') or not os.path.isfile(name):
            self.reply(404)
            return
        with open(name, 'rb') as f:
            self.reply(200, f.read())

    def do_POST(self):
        if not urllib.parse.urlsplit(self.path).path.endswith('/reportwriter.php'):
            self.reply(404)
            return
        body = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8')
        form = urllib.parse.parse_qs(body, keep_blank_values=True)
        with open(self.server.reports, 'a', encoding='utf-8') as f:
            for key, values in form.items():
                f.write('%s: %s\n' % (key, values[0]))
            f.write('\n')
        self.reply(200, b'OK')


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument('--port', type=int, default=8080)
    parser.add_argument('--root', default=os.path.join(HERE, 'vendor'))
    parser.add_argument('--reports', default=os.path.join(HERE, 'vendor', 'reports.txt'))
    args = parser.parse_args()
    server = http.server.ThreadingHTTPServer(('127.0.0.1', args.port), Handler)
    server.root, server.reports = args.root, args.reports
    print('vendor stand-in on 127.0.0.1:%d, files in %s' % (server.server_port, args.root), flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main()
