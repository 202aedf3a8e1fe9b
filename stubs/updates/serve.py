#!/usr/bin/env python3
# Stand-in for the update server (http://updates.example/).
# Usage: python3 serve.py [PORT]   (default 8080, listens on 127.0.0.1)
# Works as an HTTP proxy target ("GET http://updates.example/X") and as a
# plain server ("GET /X"): serves file X (last path segment) from this folder.
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit, unquote

ROOT = os.path.dirname(os.path.abspath(__file__))


class Handler(BaseHTTPRequestHandler):
    def do_GET(self, send_body=True):
        name = unquote(urlsplit(self.path).path.rstrip("/").split("/")[-1])
        path = os.path.join(ROOT, name)
        if not name or name.startswith(".") or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as f:
            data = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "application/octet-stream")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        if send_body:
            self.wfile.write(data)

    def do_HEAD(self):
        self.do_GET(send_body=False)

    def log_message(self, fmt, *args):
        sys.stderr.write("serve.py: %s\n" % (fmt % args))


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
    HTTPServer(("127.0.0.1", port), Handler).serve_forever()
