#!/usr/bin/env python3
"""Writes a small Zenletra ("Roonsoft") data folder for trying the programs: two room types
(DBL rooms 1-2, TWN room 3) and one booking, number 5001, arriving today for two nights, guest
Jane Smith. Layout as tests/BelsaRel.Tests/ZenletraFolder.cs lays it out.
Usage: python3 zenletra_folder.py FOLDER   (the provider's "Folder:" is FOLDER with a trailing /)"""
import datetime, os, struct, sys

def text(s, width):
    return s.ljust(width)[:width].encode("ascii")

def room_type(name, code):  # RMTYPE1.DAT, 60 bytes: name 20 @0, code 4 @52
    return text(name, 20) + bytes(32) + text(code, 4) + bytes(4)

def room(type_no, number):  # ROOMS1.DAT, 136 bytes: type @0, number @87, alias @119
    r = bytearray(136)
    struct.pack_into("<h", r, 0, type_no)
    struct.pack_into("<h", r, 87, number)
    r[119:127] = text("R%d" % number, 8)
    return bytes(r)

def reserve(arrival, number, nights, people, type_index, rates):  # Reserve.Dat, 1024 bytes
    r = bytearray(1024)
    struct.pack_into("<hhh", r, 0, arrival.day, arrival.month, arrival.year)
    r[6:12] = text(number, 6)
    struct.pack_into("<h", r, 24, nights)
    r[27:101] = text("Late arrival", 74)
    r[101:175] = text("", 74)
    struct.pack_into("<h", r, 175, people)
    struct.pack_into("<h", r, 179 + type_index * 2, 1)
    for i, rate in enumerate(rates):
        struct.pack_into("<q", r, 243 + i * 8, int(rate * 10000))
    return bytes(r)

def guest(number, name, email):  # Guest.Dat, 480 bytes
    return (text(number, 6) + text("1", 1) + text(name, 40) + text("021 555 0100", 20) + text("", 20)
            + text(email, 60) + text("1 Harbour Road", 40) + text("", 120) + text("", 20) + text("", 5)
            + text("", 148))

folder = os.path.join(sys.argv[1], "DATA")
os.makedirs(folder, exist_ok=True)
arrival = datetime.date.today()
files = {
    "RMTYPE1.DAT": room_type("Double Room", "DBL") + room_type("Twin Room", "TWN"),
    "ROOMS1.DAT": room(1, 1) + room(1, 2) + room(2, 3),
    "ROOMS0.DAT": struct.pack("<hhh", 1, 2, 3),
    "Reserve.Dat": reserve(arrival, "5001", 2, 2, 0, [120.5, 120.5]),
    "Guest.Dat": guest("5001", "Jane Smith", "jane@example.com"),
}
for name, data in files.items():
    with open(os.path.join(folder, name), "wb") as f:
        f.write(data)
print(os.path.join(sys.argv[1], ""))
