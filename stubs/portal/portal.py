"""Stand-in for the portal (www.school-portal.example) and its update server (updates.example).

The programs reach it through http_proxy. Usage: python3 portal.py PORT FOLDER
- GET answers with the file of FOLDER named like the last segment of the path (query left aside).
  A request for X.rar that FOLDER holds as a subfolder X is packed on the request into a RAR 4
  archive of that subfolder's files, stored (not compressed).
- GET of the site itself (an empty last segment) answers 200: the programs' internet check.
- POST is appended to FOLDER/posts.txt and answered 200.
"""
import os
import struct
import sys
import time
import zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote, urlsplit


def rar_header(head_type, flags, body):
    """A RAR 4 block header: CRC16 (low half of the CRC32), type, flags, size, then body."""
    rest = struct.pack('<BHH', head_type, flags, 7 + len(body)) + body
    return struct.pack('<H', zlib.crc32(rest) & 0xFFFF) + rest


def dos_time(seconds):
    t = time.localtime(seconds)
    return ((t.tm_year - 1980) << 25 | t.tm_mon << 21 | t.tm_mday << 16
            | t.tm_hour << 11 | t.tm_min << 5 | t.tm_sec // 2)


def pack_rar(folder):
    """The files beneath folder as a RAR 4 archive, stored, with paths relative to folder."""
    out = [b'Rar!\x1a\x07\x00', rar_header(0x73, 0, b'\x00' * 6)]
    for root, dirs, files in os.walk(folder):
        dirs.sort()
        for name in sorted(files):
            path = os.path.join(root, name)
            data = open(path, 'rb').read()
            entry = os.path.relpath(path, folder).replace(os.sep, '\\').encode('ascii')
            body = struct.pack('<IIBIIBBHI', len(data), len(data), 2, zlib.crc32(data),
                               dos_time(os.path.getmtime(path)), 20, 0x30, len(entry), 0x20) + entry
            out += [rar_header(0x74, 0x8000, body), data]
    out.append(rar_header(0x7B, 0x4000, b''))
    return b''.join(out)


class Portal(BaseHTTPRequestHandler):
    folder = '.'

    def answer(self, status, data=b''):
        self.send_response(status)
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        name = unquote(urlsplit(self.path).path.rsplit('/', 1)[-1])
        path = os.path.join(self.folder, name)
        if not name:
            self.answer(200, b'portal')
        elif os.path.isfile(path):
            self.answer(200, open(path, 'rb').read())
        elif name.endswith('.rar') and os.path.isdir(path[:-4]):
            self.answer(200, pack_rar(path[:-4]))
        else:
            self.answer(404)

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        with open(os.path.join(self.folder, 'posts.txt'), 'ab') as posts:
            posts.write(self.path.encode() + b' ' + body + b'\n')
        self.answer(200)


if __name__ == '__main__':
    Portal.folder = sys.argv[2]
    ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Portal).serve_forever()
