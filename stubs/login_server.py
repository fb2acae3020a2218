#!/usr/bin/env python3
# Stand-in for the VPN client's login server: answers a user's configuration from users.json beside it.
import json, os, sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlparse, parse_qs

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "users.json"), encoding="utf-8") as f:
    USERS = json.load(f)


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        if url.path != "/vpn/v1/user/login":
            return self.send_error(404)
        query = parse_qs(url.query)
        user = USERS.get(query.get("name", [""])[0])
        body = b""
        if user and user["password"] == query.get("password", [""])[0]:
            body = json.dumps({"configs": user["servers"], "index": 0, "localPort": user["localPort"]}).encode()
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
