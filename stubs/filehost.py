#!/usr/bin/env python3
"""Stand-in for the file host that serves the hash base, the version and the new program.

The program asks for <prefix>drive.google.com/uc?export=download&id=<ID>; this answers with the
file stubs/files/<ID> (or the folder given as the second argument), 404 when there is none.
Usage: filehost.py [port] [folder]"""
import os, sys
from http.server import HTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlparse, parse_qs

port = int(sys.argv[1]) if len(sys.argv) > 1 else 8742
folder = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "files")


class Host(BaseHTTPRequestHandler):
    def do_GET(self):
        ids = parse_qs(urlparse(self.path).query).get("id", [""])
        path = os.path.join(folder, os.path.basename(ids[0]))
        if not ids[0] or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as f:
            data = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "application/octet-stream")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


HTTPServer(("127.0.0.1", port), Host).serve_forever()
