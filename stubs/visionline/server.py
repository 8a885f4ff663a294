#!/usr/bin/env python3
"""Stand-in for the VisiOnline key server, answering what 024 VisiOnlineInterface (clsAccessVisiOnline)
sends: JSON over HTTP with Basic authorization.

    GET  /api/v1/doors                                     the doors
    POST /api/v1/cards                                     make a mobile key (card) for an endpoint
    POST /api/v1/cards/revoke                              revoke a card, or the guest cards on doors
    GET  /api/v1/cards?doorName=..&startTime=..[&cardHolder=..]   cards that open a door
    GET  /api/v1/cards/{id}                                one card

It keeps a small state in memory: a fixed set of doors and the cards made since it started. A failure
is answered with HTTP 500 and a JSON body {status, code, resource, properties, message,
developerMessage}; wrong credentials with 401.

    python3 stubs/visionline/server.py [port] [username] [password]
    (defaults 18024 sync sync-pass; listens on 127.0.0.1)
"""
import base64
import json
import sys
import threading
from datetime import datetime
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 18024
USER = sys.argv[2] if len(sys.argv) > 2 else "sync"
PASSWORD = sys.argv[3] if len(sys.argv) > 3 else "sync-pass"
TIME = "%Y-%m-%dT%H:%M"

LOCK = threading.Lock()
DOORS = [{"id": d, "name": "Room " + d} for d in ("101", "102", "103", "104", "201", "202")] + \
        [{"id": d, "name": d.title()} for d in ("LOBBY", "GYM", "POOL")]
DOOR_IDS = {d["id"] for d in DOORS}
CARDS = {}
COUNTER = [0]


class Fail(Exception):
    def __init__(self, code, message, status=500):
        Exception.__init__(self, message)
        self.code, self.message, self.status = code, message, status


def parse_time(text, name):
    try:
        return datetime.strptime(text or "", TIME)
    except ValueError:
        raise Fail("InvalidTime", "%s is not a valid time: %r" % (name, text))


def active(card):
    return not card["cancelled"] and not card["discarded"]


def guest_cards(door):
    return [c for c in CARDS.values() if active(c) and any(
        op["operation"] == "guest" and door in op["doors"] for op in c["doorOperations"])]


def create_card(req):
    endpoint = req.get("endpointId") or ""
    if endpoint == "":
        raise Fail("InvalidEndpoint", "An endpointId is required")
    operations = req.get("doorOperations") or []
    doors = [d for op in operations for d in op.get("doors") or []]
    if not doors:
        raise Fail("NoDoors", "A card must open at least one door")
    for d in doors:
        if d not in DOOR_IDS:
            raise Fail("UnknownDoor", "Unknown door %s" % d)
    start, expire = parse_time(req.get("startTime"), "startTime"), parse_time(req.get("expireTime"), "expireTime")
    if expire <= start:
        raise Fail("InvalidTime", "expireTime must be after startTime")
    guest_doors = [d for op in operations if op.get("operation") == "guest" for d in op.get("doors") or []]
    lead = next((c for d in guest_doors for c in guest_cards(d)), None)
    COUNTER[0] += 1
    card = {"id": str(COUNTER[0]), "cardHolder": endpoint, "created": datetime.now().strftime(TIME),
            "startTime": start.strftime(TIME), "expireTime": expire.strftime(TIME), "cancelled": False,
            "discarded": False, "format": "mobile", "joiners": [],
            "doorOperations": [{"operation": op.get("operation") or "normal", "doors": list(op.get("doors") or [])}
                               for op in operations],
            "numberOfIssuedCards": 1, "pendingAutoUpdate": False, "serialNumbers": []}
    if req.get("joiner") and lead is not None:
        lead["joiners"].append(card["id"])
        lead["pendingAutoUpdate"] = True
    else:  # a new check-in discards the keys of the guest before
        for d in guest_doors:
            for old in guest_cards(d):
                old["discarded"] = True
    CARDS[card["id"]] = card
    return 201, card


def revoke(req):
    expire = parse_time(req.get("expireTime"), "expireTime").strftime(TIME)
    credential = str(req.get("credentialId") or 0)
    if credential != "0":
        if credential not in CARDS:
            raise Fail("NotFound", "Card %s not found" % credential)
        cards = [CARDS[credential]]
    else:
        cards = []
        for d in req.get("doors") or []:
            if d not in DOOR_IDS:
                raise Fail("UnknownDoor", "Unknown door %s" % d)
            found = guest_cards(d)
            if not found:
                raise Fail("NoGuest", "No guest is currently checked in to room %s" % d)
            cards += [c for c in found if c not in cards]
        if not cards:
            raise Fail("NoDoors", "Give a credentialId or doors")
    for card in cards:
        for joiner in [card] + [CARDS[j] for j in card["joiners"]]:
            joiner["cancelled"] = True
            joiner["expireTime"] = min(joiner["expireTime"], expire)
    return 200, {"revoked": [c["id"] for c in cards]}


def list_cards(query):
    door = query.get("doorName", [""])[0]
    if door not in DOOR_IDS:
        raise Fail("UnknownDoor", "Unknown door %s" % door)
    start = parse_time(query.get("startTime", [""])[0], "startTime").strftime(TIME)
    holder = query.get("cardHolder", [""])[0]
    return 200, [c for c in CARDS.values() if active(c) and c["expireTime"] > start
                 and any(door in op["doors"] for op in c["doorOperations"])
                 and (holder == "" or c["cardHolder"] == holder)]


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def reply(self, status, payload):
        data = json.dumps(payload).encode()
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        self.send_header("Connection", "close")
        self.end_headers()
        self.wfile.write(data)
        self.close_connection = True

    def route(self, method):
        url = urlparse(self.path)
        length = int(self.headers.get("Content-Length") or 0)
        body = self.rfile.read(length) if length else b""
        try:
            expected = "Basic " + base64.b64encode(("%s:%s" % (USER, PASSWORD)).encode("latin-1")).decode()
            if self.headers.get("Authorization") != expected:
                raise Fail("Unauthorized", "Wrong username or password", 401)
            try:
                req = json.loads(body.decode("utf-8")) if body else {}
            except ValueError:
                raise Fail("BadRequest", "The body is not JSON")
            with LOCK:
                if method == "GET" and url.path == "/api/v1/doors":
                    status, payload = 200, DOORS
                elif method == "POST" and url.path == "/api/v1/cards":
                    status, payload = create_card(req)
                elif method == "POST" and url.path == "/api/v1/cards/revoke":
                    status, payload = revoke(req)
                elif method == "GET" and url.path == "/api/v1/cards":
                    status, payload = list_cards(parse_qs(url.query))
                elif method == "GET" and url.path.startswith("/api/v1/cards/"):
                    card = CARDS.get(url.path.rsplit("/", 1)[1])
                    if card is None:
                        raise Fail("NotFound", "Card %s not found" % url.path.rsplit("/", 1)[1])
                    status, payload = 200, card
                else:
                    raise Fail("NotFound", "No resource %s %s" % (method, url.path))
        except Fail as e:
            status, payload = e.status, {"status": str(e.status), "code": e.code, "resource": url.path,
                                         "properties": [], "message": e.message, "developerMessage": ""}
        self.reply(status, payload)

    def do_GET(self):
        self.route("GET")

    def do_POST(self):
        self.route("POST")


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", PORT), Handler)
    sys.stderr.write("visionline stand-in listening on 127.0.0.1:%d\n" % PORT)
    server.serve_forever()
