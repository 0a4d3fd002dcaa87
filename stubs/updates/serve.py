#!/usr/bin/env python3
"""Stand-in for the update host http://updates.example/galdenor/ that the program reads
(FileDownloader: version.txt, GaldeNor.exe, update.exe).

The program reaches it as an HTTP proxy: start the program with http_proxy=http://127.0.0.1:PORT/,
and every request, whatever host it names (GET http://updates.example/galdenor/version.txt), is
answered with the file of that base name from FOLDER, or 404.

    serve.py FOLDER [PORT]      (PORT defaults to 8088; fill FOLDER with publish.sh)
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote, urlsplit


class Handler(BaseHTTPRequestHandler):
    folder = "."

    def send_file(self, body):
        name = os.path.basename(unquote(urlsplit(self.path).path))
        path = os.path.join(self.folder, name)
        if not name or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as f:
            data = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain" if name.endswith(".txt") else "application/octet-stream")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        if body:
            self.wfile.write(data)

    def do_GET(self):
        self.send_file(True)

    def do_HEAD(self):
        self.send_file(False)


if __name__ == "__main__":
    if len(sys.argv) < 2:
        sys.exit("usage: serve.py FOLDER [PORT]")
    Handler.folder = sys.argv[1]
    port = int(sys.argv[2]) if len(sys.argv) > 2 else 8088
    print("updates: serving %s on http://127.0.0.1:%d/" % (os.path.abspath(Handler.folder), port), flush=True)
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
