#!/usr/bin/env python3
"""Plain MES server stand-in for the MesOnlineNetDll stand-in, on 127.0.0.1.

    python3 mes_server.py PORT RELEASED_SN[,RELEASED_SN...] UPLOAD_LOG

POST /CheckSerialNum passes a released serial number and refuses any other.
POST /UploadToMes records every upload as one JSON line in UPLOAD_LOG and refuses an unknown serial.
Answers are {"Result": "OK" or "NG", "Message": "..."}.
"""
import json
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

port, released, upload_log = int(sys.argv[1]), set(filter(None, sys.argv[2].split(","))), sys.argv[3]


class Mes(BaseHTTPRequestHandler):
    def do_POST(self):
        body = json.loads(self.rfile.read(int(self.headers.get("Content-Length", 0))) or b"{}")
        serial = body.get("SerialNumber", "")
        known = serial in released
        if self.path == "/CheckSerialNum":
            answer = {"Result": "OK" if known else "NG", "Message": "" if known else "Serial number %s is not released" % serial}
        elif self.path == "/UploadToMes":
            with open(upload_log, "a", encoding="utf-8") as log:
                log.write(json.dumps(body) + "\n")
            answer = {"Result": "OK" if known else "NG", "Message": "" if known else "Unknown serial number %s" % serial}
        else:
            self.send_error(404)
            return
        data = json.dumps(answer).encode()
        self.send_response(200)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


HTTPServer(("127.0.0.1", port), Mes).serve_forever()
