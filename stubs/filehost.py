#!/usr/bin/env python3
"""Stand-in for the file host that serves the hash base, the version and the new program.

The program asks for <prefix>drive.google.com/uc?export=download&id=<ID>; this answers with the
file stubs/files/<ID> (or the folder given as the second argument), 404 when there is none.
Usage: filehost.py [port] [folder]"""
import os, sys, threading, time
from http.server import ThreadingHTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlparse, parse_qs

port = int(sys.argv[1]) if len(sys.argv) > 1 else 8742
folder = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "files")


class Host(BaseHTTPRequestHandler):
    # Keeps connections open between requests, as the program's client expects of a web server.
    protocol_version = "HTTP/1.1"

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


# Stops with the program that started it.
parent = os.getppid()


def watch():
    while os.getppid() == parent:
        time.sleep(1)
    os._exit(0)


threading.Thread(target=watch, daemon=True).start()
ThreadingHTTPServer(("127.0.0.1", port), Host).serve_forever()
