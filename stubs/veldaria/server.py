#!/usr/bin/env python3
"""Stand-in for the Veldaria web service (an ASMX SOAP 1.1 service, document/literal), as the one
proxy AppBase.VeldariaSync.VeldariaSyncSoapClient reaches it at the address of the setting
clsVeldariaSettings.Url. It answers the 15 operations the code calls: VeldariaPoll and the
Set... operations (SetRooms, SetRoomTypes, SetAvailabilityData, SetBookings, SetBookingStubs,
SetTitles, SetAddressTypes, SetPreferenceTypes, SetPreferenceValues, SetCountryCodes,
SetCreditCardTypes, SetDocumentTypes, SetMembershipTypes, SetNationalities).

It serves one property, the one it is started with. A request whose PropertyAuthentication
(PropertyId, PropertyPassword) does not match gets a SOAP fault, as any failed call does; the
client raises it and the calling method reports Success = 0.

What a tester reads and writes lives in the data folder:
  <Operation>.json       every request body each Set... operation received, oldest first
  instructions.json      the queue a tester fills: [{"InstructionId": 1, "InstructionType": 2,
                         "Parameter": {"name": "value"}}, ...]; InstructionType is the number of
                         clsAppBase.veldariaSyncInstructionType. VeldariaPoll hands out every
                         queued instruction until a later poll acknowledges it.
  acknowledgements.json  every AcknowledgeInstruction the polls carried, oldest first
  properties.json        further properties a tester adds: {"PropertyId": "PropertyPassword", ...};
                         an instruction with a "PropertyId" goes to that property's polls only
A poll with AuthenticationCheckOnly set only checks the property and hands out nothing.

    python3 stubs/veldaria/server.py --port 18080 --property-id 1001 --property-password secret \
        --data /tmp/veldaria-stub        (listens on 127.0.0.1)
"""
import argparse
import json
import os
import re
import threading
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
NS = "https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx"
SET_OPERATIONS = ("SetRooms", "SetRoomTypes", "SetAvailabilityData", "SetBookings", "SetBookingStubs",
                  "SetTitles", "SetAddressTypes", "SetPreferenceTypes", "SetPreferenceValues",
                  "SetCountryCodes", "SetCreditCardTypes", "SetDocumentTypes", "SetMembershipTypes",
                  "SetNationalities")
# Elements that may repeat inside their parent; they are kept as lists even when only one came.
REPEATED = {"Room", "RoomType", "Updates", "AddressType", "CountryCode", "CreditCardType", "DocumentType",
            "MembershipType", "Nationality", "PreferenceType", "PreferenceValue", "Title",
            "AcknowledgeInstruction", "Parameter"}
ITEM_NAMES = {"string", "int", "long", "double", "decimal", "boolean", "dateTime"}

LOCK = threading.Lock()
ARGS = None


def local(tag):
    return tag.rsplit("}", 1)[-1]


def to_data(element):
    """An element as JSON data: text for a leaf, a dict of its children otherwise; an XmlArray
    (children that are all items such as clsPmsComment or string) becomes a list."""
    children = list(element)
    if not children:
        return element.text if element.text is not None else ""
    names = [local(c.tag) for c in children]
    if all(n.startswith("cls") or n in ITEM_NAMES for n in names):
        return [to_data(c) for c in children]
    data = {}
    for child, name in zip(children, names):
        value = to_data(child)
        if name in REPEATED or names.count(name) > 1:
            data.setdefault(name, []).append(value)
        else:
            data[name] = value
    return data


def char_refs(raw):
    """An ASMX service reads character references that XML 1.0 leaves out, such as the &#x2; and
    &#x3; of a lock system's raw reply that an acknowledgement's Message carries; expat refuses
    them, so they pass as private-use characters that restore() turns back after parsing."""
    def ref(m):
        n = int(m.group(1)[1:], 16) if m.group(1)[:1] in b"xX" else int(m.group(1))
        return ("&#%d;" % (0xF0000 + n)).encode() if n < 32 and n not in (9, 10, 13) else m.group(0)
    return re.sub(rb"&#([xX][0-9a-fA-F]+|[0-9]+);", ref, raw)


def restore(root):
    for element in root.iter():
        if element.text:
            element.text = re.sub("[\U000F0000-\U000F001F]", lambda m: chr(ord(m.group()) - 0xF0000), element.text)
    return root


def read_json(name, default):
    path = os.path.join(ARGS.data, name)
    if not os.path.exists(path):
        return default
    with open(path, encoding="utf-8") as f:
        text = f.read().strip()
    return json.loads(text) if text else default


def write_json(name, value):
    path = os.path.join(ARGS.data, name)
    with open(path + ".tmp", "w", encoding="utf-8") as f:
        json.dump(value, f, indent=2)
    os.replace(path + ".tmp", path)


class Fault(Exception):
    def __init__(self, code, text):
        super().__init__(text)
        self.code = code


def check_property(body):
    auth = body.get("PropertyAuthentication") if isinstance(body, dict) else None
    if not isinstance(auth, dict):
        raise Fault("soap:Client", "Authentication failed: no PropertyAuthentication")
    extra = read_json("properties.json", {})
    if auth.get("PropertyId") in extra and extra[auth.get("PropertyId")] == auth.get("PropertyPassword"):
        return
    if auth.get("PropertyId") != ARGS.property_id or auth.get("PropertyPassword") != ARGS.property_password:
        raise Fault("soap:Client", "Authentication failed: PropertyId or PropertyPassword is not valid")


def sub(parent, name, text=None):
    element = ET.SubElement(parent, "{%s}%s" % (NS, name))
    if text is not None:
        element.text = str(text)
    return element


def set_operation(operation, body):
    check_property(body)
    with LOCK:
        received = read_json(operation + ".json", [])
        received.append(body)
        write_json(operation + ".json", received)
    items = sum(len(v) for v in body.values() if isinstance(v, list))
    response = ET.Element("{%s}%sResponse" % (NS, operation))
    result = sub(response, operation + "Result")
    sub(result, "Message", "%s received %d item(s)" % (operation, items))
    return response


def poll(body):
    check_property(body)
    response = ET.Element("{%s}VeldariaPollResponse" % NS)
    result = sub(response, "VeldariaPollResult")
    if str(body.get("AuthenticationCheckOnly", "")).lower() == "true":
        return response
    with LOCK:
        queue = read_json("instructions.json", [])
        acknowledgements = body.get("AcknowledgeInstruction", [])
        if acknowledgements:
            recorded = read_json("acknowledgements.json", [])
            recorded.extend(acknowledgements)
            write_json("acknowledgements.json", recorded)
            done = {str(a.get("InstructionId")) for a in acknowledgements}
            queue = [i for i in queue if str(i.get("InstructionId")) not in done]
            write_json("instructions.json", queue)
    for queued in queue:
        if str(queued.get("PropertyId", body["PropertyAuthentication"]["PropertyId"])) != body["PropertyAuthentication"]["PropertyId"]:
            continue  # queued for another property
        instruction = sub(result, "Instruction")
        sub(instruction, "InstructionId", int(queued["InstructionId"]))
        sub(instruction, "InstructionType", int(queued["InstructionType"]))
        parameters = queued.get("Parameter") or {}
        if isinstance(parameters, dict):
            parameters = [{"ParameterName": k, "ParameterValue": v} for k, v in parameters.items()]
        for p in parameters:
            parameter = sub(instruction, "Parameter")
            sub(parameter, "ParameterName", p["ParameterName"])
            sub(parameter, "ParameterValue", p["ParameterValue"])
    return response


def envelope(content):
    env = ET.Element("{%s}Envelope" % SOAP)
    ET.SubElement(env, "{%s}Body" % SOAP).append(content)
    return b'<?xml version="1.0" encoding="utf-8"?>' + ET.tostring(env)


def fault(code, text):
    f = ET.Element("{%s}Fault" % SOAP)
    ET.SubElement(f, "faultcode").text = code
    ET.SubElement(f, "faultstring").text = text
    ET.SubElement(f, "detail")
    return envelope(f)


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_POST(self):
        status = 200
        try:
            length = int(self.headers.get("Content-Length") or 0)
            root = restore(ET.fromstring(char_refs(self.rfile.read(length))))
            body = root.find("{%s}Body" % SOAP)
            message = list(body)[0] if body is not None and len(body) else None
            if message is None:
                raise Fault("soap:Client", "No SOAP body")
            name = local(message.tag)
            operation = name[:-len("Request")] if name.endswith("Request") else name
            parts = list(message)
            content = to_data(parts[0]) if parts else {}
            if operation == "VeldariaPoll":
                answer = envelope(poll(content))
            elif operation in SET_OPERATIONS:
                answer = envelope(set_operation(operation, content))
            else:
                raise Fault("soap:Client", "Unknown operation " + name)
        except Fault as e:
            status, answer = 500, fault(e.code, str(e))
        except Exception as e:  # a request the stand-in cannot read
            status, answer = 500, fault("soap:Server", "Server was unable to process request. " + str(e))
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(answer)))
        self.end_headers()
        self.wfile.write(answer)

    def log_message(self, fmt, *args):
        print("%s %s" % (self.address_string(), fmt % args), flush=True)


def main():
    global ARGS
    parser = argparse.ArgumentParser(description="Veldaria web service stand-in")
    parser.add_argument("--port", type=int, default=18080)
    parser.add_argument("--property-id", required=True)
    parser.add_argument("--property-password", required=True)
    parser.add_argument("--data", required=True, help="folder for received data, the queue and acknowledgements")
    ARGS = parser.parse_args()
    os.makedirs(ARGS.data, exist_ok=True)
    ET.register_namespace("soap", SOAP)
    ET.register_namespace("v", NS)
    ThreadingHTTPServer(("127.0.0.1", ARGS.port), Handler).serve_forever()


if __name__ == "__main__":
    main()
