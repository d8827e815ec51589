#!/usr/bin/env python3
# Заглушка сервера магазина: a small working replacement of the shop's server for KASSA 1.0,
# on 127.0.0.1. Usage: python3 stubs/server.py [port]   (default 8080)
import json, os, secrets, sys
from urllib.parse import parse_qs
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

CASHIERS = {"kassir": "12345"}
PRODUCTS = {"4600000000011": ("Хлеб", 45.5), "4600000000028": ("Молоко", 89.9), "4600000000035": ("Сахар 1 кг", 79)}
INSTALL = os.path.join(os.path.dirname(os.path.abspath(__file__)), "install")
tokens = set()


class Handler(BaseHTTPRequestHandler):
    def send(self, body, code=200, kind="application/json"):
        self.send_response(code)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def answer(self, **fields):
        self.send(json.dumps(fields, ensure_ascii=False).encode())

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        kind, _, cred = self.headers.get("Authorization", "").partition(" ")
        if self.path == "/api/auth":
            form = parse_qs(body.decode())
            user, password = form.get("username", [""])[0], form.get("password", [""])[0]
            if CASHIERS.get(user) != password:
                return self.answer(status=401)
            token = secrets.token_hex(16)
            tokens.add(token)
            return self.answer(status=200, accessToken=token)
        if self.path != "/api/product":
            return self.send(b"", 404)
        if kind != "Bearer" or cred not in tokens:
            return self.answer(status=401)
        data = json.loads(body)
        if "basket" in data:
            unknown = [b for b in data["basket"] if b not in PRODUCTS]
            if unknown:
                return self.answer(status=404, barcode=unknown[0])
            total = sum(PRODUCTS[b][1] for b in data["basket"])
            return self.answer(status=200, count=len(data["basket"]), sum=round(total, 2))
        if data.get("barcode") not in PRODUCTS:
            return self.answer(status=404)
        name, price = PRODUCTS[data["barcode"]]
        self.answer(status=200, barcode=data["barcode"], name=name, price=price)

    def do_GET(self):
        versions = sorted(os.listdir(INSTALL), key=lambda v: [int(n) for n in v.split(".")])
        if self.path == "/ver.php":
            return self.send(versions[-1].encode(), kind="text/plain")
        parts = self.path.split("/")  # /install/{version}/{file}
        path = os.path.join(INSTALL, *parts[2:])
        if len(parts) == 4 and parts[1] == "install" and parts[2] in versions and os.path.isfile(path):
            with open(path, "rb") as f:
                return self.send(f.read(), kind="application/octet-stream")
        self.send(b"", 404)


ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8080), Handler).serve_forever()
