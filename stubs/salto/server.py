#!/usr/bin/env python3
"""Stand-in for the Salto ProAccess SPACE lock server's PMS interface, as 015 ProAccessSpaceInterface
(clsSaltoCommands) reaches it: plain TCP at KeyProviderAddress host:port, one command per connection.

A command frame is STX, the body with every field separator sent as 0xB3, ETX and an LRC (the XOR of
the body and ETX). A good frame is answered with ACK (0x06), then, in a separate write, a reply frame
of the same form whose first field is the command code on success or an error code (ES, NC, TD, EA,
OS, EP, ER, WO, WE). A frame with a wrong LRC gets NAK (0x15).

It keeps a small state in memory: rooms with the guest checked in and the keys issued for it, the
encoders with the card each one has retained, and a door audit trail with a read position per door.

    python3 stubs/salto/server.py [port]        (default 18015, listens on 127.0.0.1)
"""
import socketserver
import sys
import threading
import time
from datetime import datetime

STX, ETX, ACK, NAK, SEP = 0x02, 0x03, 0x06, 0x15, 0xB3

LOCK = threading.Lock()
ROOMS = {r: {"guest": None, "out_of_service": False} for r in ("101", "102", "103", "104", "201", "202")}
ROOMS["105"] = {"guest": None, "out_of_service": True}
ENCODERS = {e: None for e in ("0", "1", "2", "3")}  # encoder number -> retained card or None
KEYS = {}  # key id -> key record
AUDIT = {  # door -> [events, index of the last one read]
    "101": [[("010124", "0930", "0", "I", "K-SEED-1", "", "0"),
             ("010124", "1215", "3", "I", "K-SEED-2", "", "1"),
             ("020124", "0800", "0", "o", "K-SEED-1", "Maid 1", "D")], -1],
    "LOBBY": [[("010124", "0700", "0", "I", "K-SEED-3", "Porter", "0")], -1],
}
COUNTER = [0]


class SaltoError(Exception):
    pass


def lrc(data):
    x = 0
    for b in data:
        x ^= b
    return x


def frame(fields):
    body = bytes([SEP]) + bytes([SEP]).join(f.encode("ascii", "replace") for f in fields) + bytes([SEP])
    return bytes([STX]) + body + bytes([ETX, lrc(body + bytes([ETX]))])


def salto_time(text):
    try:
        return datetime.strptime(text, "%H%M%d%m%y")
    except ValueError:
        raise SaltoError("ES")


def new_key(kind, rooms, start, end, copies=1, phone=""):
    COUNTER[0] += 1
    key = {"id": "K%04d" % COUNTER[0], "kind": kind, "rooms": list(rooms), "start": start, "end": end,
           "copies": copies, "phone": phone, "cancelled": False, "tracks": {}}
    KEYS[key["id"]] = key
    return key


def binary_image(key):
    return ("%s;%s;%s;%s" % (key["id"], ",".join(key["rooms"]), key["start"], key["end"])).encode().hex().upper()


def known_rooms(fields):
    rooms = [r for r in fields if r != ""]
    if not rooms:
        raise SaltoError("ES")
    for r in rooms:
        if r not in ROOMS:
            raise SaltoError("TD")
        if ROOMS[r]["out_of_service"]:
            raise SaltoError("OS")
    return rooms


def guest_of(rooms, error):
    for r in rooms:
        if ROOMS[r]["guest"] is None:
            raise SaltoError(error)
    return ROOMS[rooms[0]]["guest"]


def check_in(rooms, key):
    for r in rooms:
        old = ROOMS[r]["guest"]
        if old:  # a new check-in voids the previous guest's keys
            for k in old["keys"]:
                KEYS[k]["cancelled"] = True
        ROOMS[r]["guest"] = {"rooms": rooms, "start": key["start"], "end": key["end"], "keys": [key["id"]]}


def encoder(number, retention):
    if number not in ENCODERS:
        raise SaltoError("NC")
    if retention not in ("E", "R", "T"):
        raise SaltoError("ES")
    return number


def leave_card(number, retention, key):
    ENCODERS[number] = key if retention == "R" else None  # E and T eject the card


def card_in(number):
    if ENCODERS[number] is None:
        raise SaltoError("EP")
    return ENCODERS[number]


def split_code(code, base):
    """CN, CC and CA carry the number of copies right after the code."""
    rest = code[len(base):]
    if rest and not rest.isdigit():
        raise SaltoError("ES")
    return int(rest) if rest else 1


def handle(f):
    code = f[1]
    for base in ("CN", "CC", "CA"):
        if code.startswith(base) and (code[len(base):] == "" or code[len(base):].isdigit()):
            copies = split_code(code, base)
            enc = encoder(f[2], f[3])
            if base == "CA":
                if len(f) < 7:
                    raise SaltoError("ES")
                rooms = known_rooms(f[4:-3])
                key = new_key("single", rooms, "", "", copies)
            else:
                if len(f) < 12:
                    raise SaltoError("ES")
                rooms = known_rooms(f[4:-7])
                start, end = salto_time(f[-5]), salto_time(f[-4])
                if end <= start:
                    raise SaltoError("ES")
                if base == "CC":
                    guest = guest_of(rooms, "EA")
                    key = new_key("card", rooms, f[-5], f[-4], copies)
                    guest["keys"].append(key["id"])
                else:
                    key = new_key("card", rooms, f[-5], f[-4], copies)
                    check_in(rooms, key)
            leave_card(enc, f[3], key)
            return [base, key["id"]]
    if code in ("CNM", "CCM", "CNMB", "CCMB", "CNMBX", "CCMBX"):
        head = 4 if code.endswith("X") else 3
        tail = {"CNM": 10, "CNMB": 9}.get(code, 7)
        if len(f) < head + tail + 1:
            raise SaltoError("ES")
        phone = f[head - 1]
        if phone == "" or (head == 4 and f[2] == ""):
            raise SaltoError("ES")
        rooms = known_rooms(f[head:-tail])
        start, end = f[-tail + 2], f[-tail + 3]
        if salto_time(end) <= salto_time(start):
            raise SaltoError("ES")
        key = new_key("mobile", rooms, start, end, 1, phone)
        if code.startswith("CC"):
            guest_of(rooms, "EA")["keys"].append(key["id"])
        else:
            check_in(rooms, key)
        if code in ("CNM", "CCM"):
            return [code, phone, key["id"]]
        if head == 4:
            return [code, phone, f[2], key["id"], binary_image(key)]
        return [code, phone, key["id"], binary_image(key)]
    if code == "CO":
        encoder(f[2], "E")
        for r in known_rooms(f[3:-1]):
            guest = ROOMS[r]["guest"]
            if guest:
                for k in guest["keys"]:
                    KEYS[k]["cancelled"] = True
            ROOMS[r]["guest"] = None
        return ["CO"]
    if code == "CP":
        enc = encoder(f[2], "E")
        rooms = known_rooms(f[3:-1])
        guest = guest_of(rooms, "ER")
        for k in guest["keys"]:
            KEYS[k]["cancelled"] = True
        key = new_key("card", rooms, guest["start"], guest["end"])
        guest["keys"] = [key["id"]]
        leave_card(enc, "E", key)
        return ["CP", key["id"]]
    if code == "MC":
        middle, end = f[2:-2], f[-2]
        if len(middle) < 2 or len(middle) % 2:
            raise SaltoError("ES")
        old_rooms = known_rooms(middle[:len(middle) // 2])
        new_rooms = [r for r in middle[len(middle) // 2:] if r != ""] or old_rooms
        new_rooms = known_rooms(new_rooms)
        guest = guest_of(old_rooms, "ER")
        salto_time(end)
        if any(ROOMS[r]["guest"] is not None and ROOMS[r]["guest"] is not guest for r in new_rooms):
            raise SaltoError("ER")
        for r in old_rooms:
            ROOMS[r]["guest"] = None
        for r in new_rooms:
            ROOMS[r]["guest"] = guest
        guest["rooms"], guest["end"] = new_rooms, end
        for k in guest["keys"]:
            KEYS[k]["rooms"], KEYS[k]["end"] = new_rooms, end
        return ["MC"]
    if len(code) == 2 and code[0] in "PL" and code[1].isdigit() or code == "LT":
        if len(f) < 5:
            raise SaltoError("ES")
        enc = encoder(f[2], f[3])
        key = card_in(enc)
        if code[0] == "P":
            key["tracks"][code[1]] = "|".join(f[4:-1])
            reply = [code]
        elif code == "LT":
            state = "CANCELLED" if key["cancelled"] else "VALID"
            reply = ["LT", key["id"], "%s %s %s %s" % (",".join(key["rooms"]), key["start"], key["end"], state)]
        else:
            reply = [code, key["id"], key["tracks"].get(code[1], "")]
        leave_card(enc, f[3], key)
        return reply
    if code in ("WF", "WN", "WR"):
        door = f[2] if len(f) > 2 else ""
        if door not in AUDIT:
            return ["WE", door]
        events, last = AUDIT[door]
        index = {"WF": 0, "WN": last + 1, "WR": last}[code]
        if index < 0 or index >= len(events):
            return ["WO", door]
        AUDIT[door][1] = index
        return [code, door] + list(events[index])
    if code == "EX":
        encoder(f[2], "E")
        ENCODERS[f[2]] = None
        return ["EX"]
    raise SaltoError("ES")


def answer(body):
    fields = [p.decode("utf-8", "replace") for p in body.split(bytes([SEP]))]
    if fields and fields[0] != "":  # the abort frame starts with its code, not with a separator
        fields = [""] + fields
    if len(fields) < 3:
        return ["ES"]
    with LOCK:
        try:
            return handle(fields)
        except SaltoError as e:
            return [str(e.args[0])]
        except IndexError:
            return ["ES"]


class Handler(socketserver.BaseRequestHandler):
    def handle(self):
        self.request.settimeout(10)
        data = b""
        try:
            while True:
                chunk = self.request.recv(4096)
                if not chunk:
                    return
                data += chunk
                end = data.find(bytes([ETX]))
                if end >= 0 and len(data) > end + 1:
                    break
        except OSError:
            return
        start = data.find(bytes([STX]))
        if start < 0 or start > end or lrc(data[start + 1:end + 1]) != data[end + 1]:
            self.request.sendall(bytes([NAK]))
            return
        reply = answer(data[start + 1:end])
        sys.stderr.write("salto: %r -> %r\n" % (data[start + 1:end].replace(bytes([SEP]), b"|"), reply))
        self.request.sendall(bytes([ACK]))
        time.sleep(0.2)  # the client reads the ACK and the reply frame in two separate reads
        self.request.sendall(frame(reply))
        time.sleep(0.2)


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 18015
    with Server(("127.0.0.1", port), Handler) as server:
        sys.stderr.write("salto stand-in listening on 127.0.0.1:%d\n" % port)
        server.serve_forever()
