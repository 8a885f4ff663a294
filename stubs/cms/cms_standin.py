#!/usr/bin/env python3
"""Stand-in for the CMS PMS web service (OpenTravel 2003/05 SOAP with the CMS_* extensions).

A plain replacement so that CMSInterface (clsAccessCMS) and the CMSTest window can run
here: it answers every SOAP operation of OTAServiceSoap that the code calls, from its own small
data file (cms_data.json beside it: hotel, room types and rooms, rate plans, sellable items,
tours, guest profiles and reservations). Availability, rates, totals, balances, search results
and new ids are computed from that data; what the create/modify/cancel/check-in/upload/purchase
calls send is kept in memory and shows in later answers. The WS-Security header is not checked.

    python3 stubs/cms/cms_standin.py [port]      (port: argument, else $CMS_PORT, else 18004)

GET /state returns the kept state as JSON. The service URL is any path on http://127.0.0.1:<port>/.
"""
import base64
import copy
import datetime
import http.server
import json
import os
import sys
import threading
import xml.etree.ElementTree as ET

OTA = "http://www.opentravel.org/OTA/2003/05"
CMS = "http://www.pms-partner.example/"
SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
ET.register_namespace("s", SOAP)
ET.register_namespace("ota", OTA)
ET.register_namespace("cms", CMS)

ACTIVE = ("Reservation", "CheckedIn", "InTransit", "Waitlisted", "Enquiry")
AGE_NAMES = {"10": "adult", "8": "child", "7": "infant"}


class CmsError(Exception):
    def __init__(self, code, text):
        Exception.__init__(self, text)
        self.code, self.text = code, text


# ---------------------------------------------------------------- small helpers
def local(tag):
    return tag.split("}")[-1]


def strip(el):
    for e in el.iter():
        e.tag = local(e.tag)
        e.attrib = {local(k): v for k, v in e.attrib.items()}
    return el


def kids(el, name):
    return [] if el is None else el.findall(name)


def text(el, path, default=None):
    if el is None:
        return default
    f = el.find(path)
    return default if f is None or f.text is None else f.text


def day(s):
    return datetime.date.fromisoformat(s[:10])


def nights(start, end):
    d, out = day(start), []
    while d < day(end):
        out.append(d)
        d += datetime.timedelta(days=1)
    return out


def money(v):
    return "%.2f" % v


class X:
    """Builds one XML element in a namespace; attributes with None values are left out."""

    def __init__(self, ns):
        self.ns = ns

    def __call__(self, parent, name, attrs=None, body=None, ns=None):
        tag = "{%s}%s" % (ns or self.ns, name)
        a = {k: str(v) for k, v in (attrs or {}).items() if v is not None}
        e = ET.Element(tag, a) if parent is None else ET.SubElement(parent, tag, a)
        if body is not None:
            e.text = str(body)
        return e


# ---------------------------------------------------------------- the service
class CmsService:
    def __init__(self, data):
        self.lock = threading.Lock()
        self.hotel = data["hotel"]
        self.room_types = {r["code"]: r for r in data["roomTypes"]}
        self.rate_plans = {r["id"]: r for r in data["ratePlans"]}
        self.items = data["items"]
        self.tours = {t["code"]: t for t in data["tours"]}
        self.profiles = {p["id"]: p for p in copy.deepcopy(data["profiles"])}
        self.reservations = copy.deepcopy(data["reservations"])
        for r in self.reservations:
            r.setdefault("history", [])
            r.setdefault("charges", [])
            r.setdefault("documents", [])
            r.setdefault("keyCards", [])
        self.packages, self.purchases, self.email_requests, self.pings = [], [], [], []
        self.cancel_counter = 900000

    # ---------------- lookups and computations
    def check_hotel(self, code):
        if code is not None and code != self.hotel["code"]:
            raise CmsError("392", "Invalid hotel code %s" % code)

    def next_profile_id(self):
        return str(max(int(i) for i in self.profiles) + 1)

    def next_folio(self):
        return str(max(int(r["folio"]) for r in self.reservations) + 1)

    def find_reservations(self, idtype, ids):
        found = []
        for r in self.reservations:
            if idtype == "10":
                hit = r["folio"] in ids
            elif idtype == "1":
                hit = any(g.get("profile") in ids for g in r["guests"])
            else:
                hit = r["folio"] in ids or any(u["id"] in ids and (idtype in (None, "", u["type"])) for u in r["uniqueIds"])
            if hit:
                found.append(r)
        return found

    def reservation(self, rid):
        rs = self.find_reservations(None, [rid])
        if not rs:
            raise CmsError("245", "Reservation %s not found" % rid)
        return rs[0]

    def occupied(self, room_type, night, skip=None):
        n = 0
        for r in self.reservations:
            if r is skip or r["status"] not in ACTIVE:
                continue
            for s in r["stays"]:
                if s.get("roomType") == room_type and day(s["start"]) <= night < day(s["end"]):
                    n += int(s.get("units", 1))
        return n

    def available(self, room_type, start, end, skip=None):
        total = len(self.room_types[room_type]["rooms"])
        return min([total - self.occupied(room_type, d, skip) for d in nights(start, end)] or [total])

    def nightly(self, plan, room_type):
        base = float(plan["prices"][room_type])
        return base, round(base * (1 + plan["taxPercent"] / 100.0), 2)

    def stay_amounts(self, stay):
        """Nightly (date, before tax, after tax) of one stay: what was sent, else the rate plan's price."""
        if stay.get("rates"):
            return [(day(x["date"]), x["beforeTax"], x["afterTax"]) for x in stay["rates"]]
        plan = self.rate_plans.get(stay.get("ratePlan"))
        if plan is None or stay.get("roomType") not in plan["prices"]:
            return []
        b, a = self.nightly(plan, stay["roomType"])
        u = int(stay.get("units", 1))
        return [(d, b * u, a * u) for d in nights(stay["start"], stay["end"])]

    def totals(self, r):
        before = after = 0.0
        for s in r["stays"]:
            for _, b, a in self.stay_amounts(s):
                before, after = before + b, after + a
        charged = sum(c["amount"] for c in r["charges"])
        paid = sum(c["amount"] for c in r.get("payments", []))
        return before, after, charged, paid

    # ---------------- request parsing
    def parse_customer(self, cust, into=None):
        p = into if into is not None else {}
        if cust is None:
            return p
        pn = cust.find("PersonName")
        if pn is not None:  # a name part that is not sent stays as it was
            for part, key in (("NamePrefix", "namePrefix"), ("GivenName", "givenName"), ("MiddleName", "middleName")):
                if pn.find(part) is not None:
                    p[key] = [e.text for e in kids(pn, part) if e.text]
            if pn.find("Surname") is not None:
                p["surname"] = text(pn, "Surname", "")
        for k in ("Gender", "Language", "LockoutType"):
            if k in cust.attrib:
                p[k[0].lower() + k[1:]] = cust.get(k)
        if "BirthDate" in cust.attrib:
            p["birthDate"] = cust.get("BirthDate")[:10]
        tels = [t for t in kids(cust, "Telephone") if t.get("PhoneNumber")]
        if kids(cust, "Telephone"):
            p["phones"] = [{"techType": t.get("PhoneTechType"), "useType": t.get("PhoneUseType"), "number": t.get("PhoneNumber")} for t in tels]
        if kids(cust, "Email"):
            p["emails"] = [e.text for e in kids(cust, "Email") if e.text]
        if kids(cust, "Address"):
            p["addresses"] = [{"lines": [l.text for l in kids(a, "AddressLine") if l.text], "city": text(a, "CityName"),
                               "postalCode": text(a, "PostalCode"), "state": text(a, "StateProv"),
                               "country": text(a, "CountryName")} for a in kids(cust, "Address")]
        cc = cust.find("CitizenCountryName")
        if cc is not None:
            p["nationality"] = cc.get("Code")
        loyal = [c.get("MembershipID") for c in kids(cust, "CustLoyalty") if c.get("MembershipID")]
        if loyal:
            p["loyalty"] = loyal
        tpa = cust.find("TPA_Extensions")
        if tpa is not None:
            for ext in tpa:
                if ext.tag == "MarketingDetails":
                    p["privacy"] = ext.get("Privacy")
                elif ext.tag == "OtherDetails":
                    p["preferredName"], p["forReview"] = ext.get("PreferredName"), ext.get("ForReview")
                elif ext.tag == "GuestMembership" and ext.attrib:
                    p["membership"] = {"type": ext.get("Type"), "status": ext.get("Status"), "miaCode": ext.get("MiaCode"),
                                       "expiry": ext.get("ExpiryDate"), "parent": ext.get("ParentMembershipID")}
                elif ext.tag == "VerificationDetails":
                    p["passport"] = {"number": ext.get("PassportNo"), "issued": (ext.get("PassportDateOfIssue") or "")[:10],
                                     "expiry": (ext.get("PassportExpiry") or "")[:10], "place": ext.get("PassportPlaceOfIssue"),
                                     "carRego": ext.get("CarRego")}
        return p

    def new_profile(self, ptype, fields):
        p = {"id": self.next_profile_id(), "type": ptype or "1", "givenName": [], "middleName": [], "surname": "",
             "gender": "Unknown", "phones": [], "emails": [], "addresses": [], "loyalty": [], "membership": None, "passport": None}
        p.update(fields)
        self.profiles[p["id"]] = p
        return p

    def parse_stays(self, hres):
        stays = []
        for rs in kids(hres.find("RoomStays"), "RoomStay"):
            ts = rs.find("TimeSpan")
            if ts is None:
                continue
            stay = {"start": ts.get("Start")[:10], "end": ts.get("End")[:10], "units": 1, "rates": [],
                    "guestCounts": [{"age": g.get("AgeQualifyingCode"), "count": int(g.get("Count") or 0)}
                                    for g in kids(rs.find("GuestCounts"), "GuestCount")],
                    "rph": [x.get("RPH") for x in kids(rs.find("ResGuestRPHs"), "ResGuestRPH")],
                    "comments": [text(c, "Text") for c in kids(rs.find("Comments"), "Comment")],
                    "specialRequests": [{"code": s.get("RequestCode"), "text": text(s, "Text")}
                                        for s in kids(rs.find("SpecialRequests"), "SpecialRequest")]}
            rate = rs.find("RoomRates/RoomRate")
            if rate is not None:
                stay["roomType"] = rate.get("RoomTypeCode")
                stay["ratePlan"] = rate.get("RatePlanID") or rate.get("RatePlanCode")
                stay["units"] = int(rate.get("NumberOfUnits") or 1) or 1
                for n in kids(rate.find("Rates"), "Rate"):
                    base = n.find("Base")
                    if base is not None and n.get("EffectiveDate") and base.get("AmountAfterTax"):
                        after = float(base.get("AmountAfterTax"))
                        stay["rates"].append({"date": n.get("EffectiveDate")[:10], "afterTax": after,
                                              "beforeTax": float(base.get("AmountBeforeTax") or after)})
            # Amounts are taken as sent only when they price every night; otherwise the rate plan prices the stay.
            if sorted(x["date"] for x in stay["rates"] if x["afterTax"] > 0) != [d.isoformat() for d in nights(stay["start"], stay["end"])]:
                stay["rates"] = []
            stays.append(stay)
        return stays

    def parse_guests(self, hres):
        guests = []
        for g in kids(hres.find("ResGuests"), "ResGuest"):
            guest = {"rph": g.get("ResGuestRPH"), "primary": g.get("PrimaryIndicator") == "true",
                     "arrival": g.get("ArrivalTime"), "departure": g.get("DepartureTime"), "profile": None}
            for info in kids(g.find("Profiles"), "ProfileInfo"):
                uid = info.find("UniqueID")
                cust = info.find("Profile/Customer")
                pid = uid.get("ID") if uid is not None else None
                if pid in self.profiles:
                    self.parse_customer(cust, self.profiles[pid])
                else:
                    prof = info.find("Profile")
                    pid = self.new_profile(prof.get("ProfileType") if prof is not None else None, self.parse_customer(cust))["id"]
                guest["profile"] = pid
            guests.append(guest)
        return guests

    # ---------------- XML answers
    def add_customer(self, x, parent, p, membership_first):
        c = x(parent, "Customer", {"Gender": p.get("gender") or "Unknown", "BirthDate": p.get("birthDate"), "Language": p.get("language")})
        pn = x(c, "PersonName")
        for n in p.get("namePrefix") or []:
            x(pn, "NamePrefix", body=n)
        for n in p.get("givenName") or []:
            x(pn, "GivenName", body=n)
        for n in p.get("middleName") or []:
            x(pn, "MiddleName", body=n)
        x(pn, "Surname", body=p.get("surname") or "")
        for t in p.get("phones") or []:
            x(c, "Telephone", {"PhoneTechType": t.get("techType"), "PhoneUseType": t.get("useType"), "PhoneNumber": t.get("number")})
        for e in p.get("emails") or []:
            x(c, "Email", body=e)
        for a in p.get("addresses") or []:
            ad = x(c, "Address")
            for l in a.get("lines") or []:
                x(ad, "AddressLine", body=l)
            for k, n in (("city", "CityName"), ("postalCode", "PostalCode"), ("state", "StateProv"), ("country", "CountryName")):
                if a.get(k) is not None:
                    x(ad, n, body=a[k])
        if p.get("nationality"):
            x(c, "CitizenCountryName", {"Code": p["nationality"]})
        for m in p.get("loyalty") or [None]:
            x(c, "CustLoyalty", {"MembershipID": m})
        exts = []
        m = p.get("membership")
        if m:
            exts.append(("GuestMembership", {"Type": m.get("type"), "Status": m.get("status"), "MiaCode": m.get("miaCode"),
                                             "ExpiryDate": m.get("expiry"), "ParentMembershipID": m.get("parent")}))
        pp = p.get("passport")
        if pp:
            v = ("VerificationDetails", {"CarRego": pp.get("carRego"), "PassportNo": pp.get("number"),
                                         "PassportExpiry": (pp.get("expiry") or "0001-01-01") + "T00:00:00",
                                         "PassportDateOfIssue": (pp.get("issued") or "0001-01-01") + "T00:00:00",
                                         "PassportPlaceOfIssue": pp.get("place")})
            exts.insert(0 if not membership_first else len(exts), v)
        if exts:
            tpa = x(c, "TPA_Extensions")
            for name, attrs in exts:
                x(tpa, name, attrs, ns=CMS)

    def add_profile_info(self, x, parent, p, membership_first=False):
        info = x(parent, "ProfileInfo")
        x(info, "UniqueID", {"Type": p.get("type") or "1", "ID": p["id"], "ID_Context": "PmsConfirmNumber"})
        prof = x(info, "Profile", {"ProfileType": p.get("type") or "1"})
        self.add_customer(x, prof, p, membership_first)

    def add_room_type(self, x, parent, code):
        rt = self.room_types[code]
        t = x(parent, "RoomType", {"RoomTypeCode": code, "RoomID": code, "IsRoom": "true"})
        x(x(t, "RoomDescription", {"Name": rt["name"]}), "Text", body=rt["name"])
        am = x(t, "Amenities")
        for a in rt["amenities"]:
            x(am, "Amenity", {"RoomAmenity": a["code"]}, a["text"])
        return t

    def add_room_details(self, x, parent, code, room):
        rt = self.room_types[code]
        d = x(parent, "CMSRoomDetails", {"RoomId": rt["rooms"].index(room) + 1, "RoomNo": room, "Description": rt["description"],
                                         "Beds": rt["beds"], "MaxPax": rt["maxPax"], "NonSmoking": "true", "RoomStatus": "Clean",
                                         "StyleDesc": rt["name"]}, ns=CMS)
        am = x(d, "Amenities", ns=CMS)
        for a in rt["amenities"]:
            x(am, "Amenity", {"RoomAmenity": a["code"]}, a["text"], ns=CMS)

    def add_rate(self, x, parent, code, plan, stay_nights, units, avail=None, room=None, amounts=None):
        rate = x(parent, "RoomRate", {"EffectiveDate": stay_nights[0].isoformat() if stay_nights else None, "RatePlanCode": plan["code"] if plan else None,
                                      "RatePlanID": plan["id"] if plan else None, "RatePlanCategory": plan["category"] if plan else None,
                                      "RoomTypeCode": code, "NumberOfUnits": units if avail is None else avail,
                                      "AvailabilityStatus": None if avail is None else ("NoAvailability" if avail <= 0 else "LimitedAvailability" if avail == 1 else "AvailableForSale")})
        rates = x(rate, "Rates")
        tb = ta = 0.0
        if amounts is None:
            b, a = self.nightly(plan, code)
            amounts = [(d, b * units, a * units) for d in stay_nights]
        for d, b, a in amounts:
            tb, ta = tb + b, ta + a
            n = x(rates, "Rate", {"EffectiveDate": d.isoformat(), "MinLOS": plan["minLOS"] if plan else None, "MaxLOS": plan["maxLOS"] if plan else None})
            x(n, "Base", {"AmountBeforeTax": money(b), "AmountAfterTax": money(a), "CurrencyCode": self.hotel["currency"]})
            tpa = x(n, "TPA_Extensions")
            if plan:
                x(tpa, "CMSRateDetails", {"Member": plan["member"], "Refund": plan["refund"], "Restriction": plan["restriction"]}, ns=CMS)
            if room:
                self.add_room_details(x, tpa, code, room)
        desc = x(rate, "RoomRateDescription")
        x(desc, "Text", body=plan["name"] if plan else code)
        x(rate, "Total", {"AmountBeforeTax": money(tb), "AmountAfterTax": money(ta), "CurrencyCode": self.hotel["currency"]})
        return tb, ta

    def add_reservation(self, x, parent, r):
        hr = x(parent, "HotelReservation", {"ResStatus": r["status"]})
        x(hr, "UniqueID", {"Type": "10", "ID": r["folio"], "ID_Context": "PmsConfirmNumber"})
        for u in r["uniqueIds"]:
            x(hr, "UniqueID", {"Type": u["type"], "ID": u["id"], "ID_Context": u.get("context")})
        stays = x(hr, "RoomStays")
        for s in r["stays"]:
            rs = x(stays, "RoomStay")
            code = s.get("roomType")
            if code in self.room_types:
                self.add_room_type(x, x(rs, "RoomTypes"), code)
            amounts = self.stay_amounts(s)
            tb = sum(a[1] for a in amounts)
            ta = sum(a[2] for a in amounts)
            if code in self.room_types:
                self.add_rate(x, x(rs, "RoomRates"), code, self.rate_plans.get(s.get("ratePlan")), nights(s["start"], s["end"]),
                              s.get("units", 1), room=r.get("room"), amounts=amounts)
            gc = x(rs, "GuestCounts")
            for g in s.get("guestCounts", []):
                x(gc, "GuestCount", {"AgeQualifyingCode": g["age"], "Count": g["count"]})
            x(rs, "TimeSpan", {"Start": s["start"], "End": s["end"]})
            tot = x(rs, "Total", {"AmountBeforeTax": money(tb), "AmountAfterTax": money(ta), "CurrencyCode": self.hotel["currency"]})
            x(tot, "Taxes", {"Amount": money(ta - tb)})
            x(rs, "BasicPropertyInfo", {"HotelCode": self.hotel["code"], "HotelName": self.hotel["name"]})
            rph = x(rs, "ResGuestRPHs")
            for n in s.get("rph", []):
                x(rph, "ResGuestRPH", {"RPH": n})
        guests = x(hr, "ResGuests")
        for g in r["guests"]:
            rg = x(guests, "ResGuest", {"ResGuestRPH": g.get("rph"), "PrimaryIndicator": "true" if g.get("primary") else "false",
                                        "ArrivalTime": g.get("arrival"), "DepartureTime": g.get("departure")})
            if g.get("profile") in self.profiles:
                self.add_profile_info(x, x(rg, "Profiles"), self.profiles[g["profile"]])
        gi = x(hr, "ResGlobalInfo")
        com = x(gi, "Comments")
        for c in r.get("comments", []):
            x(x(com, "Comment", {"GuestViewable": "true"}), "Text", body=c)
        sr = x(gi, "SpecialRequests")
        for s in r.get("specialRequests", []):
            x(x(sr, "SpecialRequest", {"Name": s.get("text"), "RequestCode": s.get("code")}), "Text", body=s.get("text"))
        before, after, charged, paid = self.totals(r)
        dp = x(x(gi, "DepositPayments"), "GuaranteePayment", {"GuaranteeType": "GuaranteeRequired"})
        x(x(dp, "TPA_Extensions"), "CMSPaymentDetails", {"TotalPaid": money(paid), "BalanceDue": money(after + charged - paid)}, ns=CMS)
        tot = x(gi, "Total", {"AmountBeforeTax": money(before), "AmountAfterTax": money(after), "CurrencyCode": self.hotel["currency"]})
        x(tot, "Taxes", {"Amount": money(after - before)})
        ids = x(gi, "HotelReservationIDs")
        x(ids, "HotelReservationID", {"ResID_Type": "10", "ResID_Value": r["folio"], "ResID_Source": "CMS"})
        for u in r["uniqueIds"]:
            x(ids, "HotelReservationID", {"ResID_Type": u["type"], "ResID_Value": u["id"]})
        if r.get("companies"):
            pr = x(gi, "Profiles")
            for co in r["companies"]:
                info = x(pr, "ProfileInfo")
                if co.get("id"):
                    x(info, "UniqueID", {"Type": co.get("type"), "ID": co["id"]})
                cinfo = x(x(info, "Profile", {"ProfileType": "3"}), "CompanyInfo")
                x(cinfo, "CompanyName", {"Code": co.get("code")}, co.get("name"))

    # ---------------- operations
    def OTA_Ping(self, rq, x):
        self.pings.append(rq.get("EchoToken"))
        rs = x(None, "OTA_PingRS", {"EchoToken": rq.get("EchoToken")})
        x(rs, "Success")
        x(rs, "EchoData", body=text(rq, "EchoData", ""))
        return rs

    def OTA_HotelSearch(self, rq, x):
        codes = [h.get("HotelCode") for h in rq.iter("HotelRef") if h.get("HotelCode")]
        for c in codes:
            self.check_hotel(c)
        h = self.hotel
        rs = x(None, "OTA_HotelSearchRS")
        x(rs, "Success")
        prop = x(x(rs, "Properties"), "Property", {"HotelCode": h["code"], "HotelName": h["name"]})
        ad = x(prop, "Address")
        for l in h["addressLines"]:
            x(ad, "AddressLine", body=l)
        x(ad, "CityName", body=h["city"])
        x(ad, "PostalCode", body=h["postalCode"])
        x(ad, "StateProv", body=h["state"])
        x(ad, "CountryName", body=h["country"])
        cn = x(prop, "ContactNumbers")
        for p in h["phones"]:
            x(cn, "ContactNumber", {"PhoneTechType": p["techType"], "PhoneUseType": p["useType"], "PhoneNumber": p["number"]})
        return rs

    def OTA_HotelRoomList(self, rq, x):
        for l in rq.iter("HotelRoomList"):
            self.check_hotel(l.get("HotelCode"))
        rs = x(None, "OTA_HotelRoomListRS")
        x(rs, "Success")
        lst = x(x(rs, "HotelRoomLists"), "HotelRoomList", {"HotelCode": self.hotel["code"]})
        types = x(x(x(lst, "RoomStays"), "RoomStay"), "RoomTypes")
        for code, rt in self.room_types.items():
            t = self.add_room_type(x, types, code)
            x(t, "Occupancy", {"MaxOccupancy": len(rt["rooms"])})
        return rs

    def OTA_HotelAvail(self, rq, x):
        crit = rq.find(".//Criterion")
        if crit is None or crit.find("StayDateRange") is None:
            raise CmsError("321", "Stay date range required")
        self.check_hotel(crit.find("HotelRef").get("HotelCode") if crit.find("HotelRef") is not None else None)
        start, end = crit.find("StayDateRange").get("Start"), crit.find("StayDateRange").get("End")
        stay = nights(start, end)
        if not stay:
            raise CmsError("321", "End date must follow start date")
        plans = [c.get("RatePlanID") for c in rq.iter("RatePlanCandidate")]
        plans = [self.rate_plans[p] for p in plans if p in self.rate_plans] if plans else list(self.rate_plans.values())
        if not plans:
            raise CmsError("249", "Invalid rate plan")
        cats = [c.get("RoomCategory") for c in rq.iter("RoomStayCandidate") if c.get("RoomCategory") in self.room_types]
        skip = None
        for rid in rq.iter("HotelReservationID"):
            found = self.find_reservations(rid.get("ResID_Type"), [rid.get("ResID_Value")])
            skip = found[0] if found else None
        rs = x(None, "OTA_HotelAvailRS")
        x(rs, "Success")
        stays = x(rs, "RoomStays")
        for code in (cats or self.room_types):
            avail = self.available(code, start, end, skip)
            st = x(stays, "RoomStay")
            self.add_room_type(x, x(st, "RoomTypes"), code)
            rps = x(st, "RatePlans")
            rates = x(st, "RoomRates")
            for plan in plans:
                rp = x(rps, "RatePlan", {"RatePlanCode": plan["code"]})
                b, a = self.nightly(plan, code)
                com = x(rp, "Commission", {"Percent": plan["commission"]})
                x(com, "FlatCommission", {"Amount": money(b * len(stay) * plan["commission"] / 100.0)})
                self.add_rate(x, rates, code, plan, stay, 1, avail=avail)
        services = x(rs, "Services")
        for it in self.items:
            sv = x(services, "Service", {"ServicePricingType": it["pricing"], "ServiceInventoryCode": it["code"], "Quantity": 1})
            each = it["price"] * (len(stay) if it["pricing"] == "Per night" else 1)
            pr = x(sv, "Price")
            x(pr, "Base", {"AmountBeforeTax": money(it["price"]), "AmountAfterTax": money(it["price"] * (1 + it["taxPercent"] / 100.0))})
            t = x(pr, "Total", {"AmountBeforeTax": money(each), "AmountAfterTax": money(each * (1 + it["taxPercent"] / 100.0))})
            x(t, "Taxes", {"Amount": money(each * it["taxPercent"] / 100.0)})
            x(x(x(sv, "ServiceDetails"), "SpecialRequests"), "SpecialRequest", {"Name": it["name"]})
        return rs

    def OTA_ProfileCreate(self, rq, x):
        prof = rq.find("Profile")
        fields = self.parse_customer(prof.find("Customer") if prof is not None else None)
        if not fields.get("surname"):
            raise CmsError("10", "Surname required")
        p = self.new_profile(prof.get("ProfileType") if prof is not None else None, fields)
        rs = x(None, "OTA_ProfileCreateRS")
        x(rs, "Success")
        x(rs, "UniqueID", {"Type": p["type"], "ID": p["id"], "ID_Context": "PmsConfirmNumber"})
        return rs

    def OTA_ProfileModify(self, rq, x):
        uid = rq.find("UniqueID")
        pid = uid.get("ID") if uid is not None else None
        if pid not in self.profiles:
            raise CmsError("197", "Profile %s not found" % pid)
        p = self.profiles[pid]
        self.parse_customer(rq.find("Profile/Customer"), p)
        rs = x(None, "OTA_ProfileModifyRS")
        x(rs, "Success")
        x(rs, "UniqueID", {"Type": p["type"], "ID": p["id"], "ID_Context": "PmsConfirmNumber"})
        return rs

    def OTA_ProfileRead(self, rq, x):
        uid = rq.find("UniqueID")
        ver = rq.find(".//HotelReadRequest/Verification")
        for h in rq.iter("HotelReadRequest"):
            self.check_hotel(h.get("HotelCode"))
        found = []
        for p in self.profiles.values():
            if uid is not None and uid.get("ID") and uid.get("ID") != p["id"]:
                continue
            sur = text(ver, "PersonName/Surname")
            if sur and sur.lower() != (p.get("surname") or "").lower():
                continue
            mail = text(ver, "Email")
            if mail and mail.lower() not in [e.lower() for e in p.get("emails") or []]:
                continue
            found.append(p)
        if not found:
            raise CmsError("197", "No profile matches")
        rs = x(None, "OTA_ProfileReadRS")
        x(rs, "Success")
        pr = x(rs, "Profiles")
        for p in found:
            self.add_profile_info(x, pr, p, membership_first=True)
        return rs

    def OTA_HotelResNotif(self, rq, x):
        status = rq.get("ResStatus", "Commit")
        rs = x(None, "OTA_HotelResNotifRS")
        x(rs, "Success")
        out = x(rs, "HotelReservations")
        for hres in kids(rq.find("HotelReservations"), "HotelReservation"):
            ids = [{"type": u.get("Type"), "id": u.get("ID"), "context": u.get("ID_Context")} for u in kids(hres, "UniqueID") if u.get("ID")]
            r = None
            for u in ids:
                found = self.find_reservations(u["type"] if u["type"] == "10" else None, [u["id"]])
                r = found[0] if found else r
            if r is None and status == "Modify":
                raise CmsError("245", "Reservation %s not found" % ",".join(u["id"] for u in ids))
            for s in kids(hres.find("RoomStays"), "RoomStay"):
                bpi = s.find("BasicPropertyInfo")
                self.check_hotel(bpi.get("HotelCode") if bpi is not None else None)
            stays = self.parse_stays(hres)
            for s in stays:
                if day(s["end"]) <= day(s["start"]):
                    raise CmsError("321", "End date must follow start date")
                if s.get("roomType"):
                    if s["roomType"] not in self.room_types:
                        raise CmsError("402", "Invalid room type %s" % s["roomType"])
                    if self.available(s["roomType"], s["start"], s["end"], r) < s["units"]:
                        raise CmsError("322", "No availability for %s" % s["roomType"])
            if r is None:
                r = {"folio": self.next_folio(), "status": "Reservation", "uniqueIds": [], "stays": [], "guests": [], "comments": [],
                     "specialRequests": [], "history": [], "charges": [], "documents": [], "keyCards": []}
                self.reservations.append(r)
            r["history"].append({"action": status, "at": datetime.datetime.now().isoformat(timespec="seconds")})
            for u in ids:
                if u["type"] != "10" and not any(v["id"] == u["id"] and v["type"] == u["type"] for v in r["uniqueIds"]):
                    r["uniqueIds"].append(u)
            if stays:
                r["stays"] = stays
            guests = self.parse_guests(hres)
            if guests:
                r["guests"] = guests
            gi = hres.find("ResGlobalInfo")
            if gi is not None:
                if gi.find("Comments") is not None:
                    r["comments"] = [text(c, "Text") for c in kids(gi.find("Comments"), "Comment")]
                if gi.find("SpecialRequests") is not None:
                    r["specialRequests"] = [{"code": s.get("RequestCode"), "text": text(s, "Text")} for s in kids(gi.find("SpecialRequests"), "SpecialRequest")]
                card = gi.find(".//GuaranteeAccepted/PaymentCard")
                if card is not None:
                    r["guarantee"] = {"card": "************" + (card.get("CardNumber") or "")[-4:], "expiry": card.get("ExpireDate"),
                                      "holder": text(card, "CardHolderName")}
                comps = [{"type": (info.find("UniqueID").get("Type") if info.find("UniqueID") is not None else None),
                          "id": (info.find("UniqueID").get("ID") if info.find("UniqueID") is not None else None),
                          "code": info.find(".//CompanyName").get("Code"), "name": text(info, ".//CompanyName")}
                         for info in kids(gi.find("Profiles"), "ProfileInfo") if info.find(".//CompanyName") is not None]
                if comps:
                    r["companies"] = comps
            hold = hres.find("TPA_Extensions/CMSReservationHold")
            if hold is not None and hold.get("HoldMinutes"):
                r["holdMinutes"] = int(hold.get("HoldMinutes"))
            x(x(x(x(out, "HotelReservation"), "ResGlobalInfo"), "HotelReservationIDs"), "HotelReservationID",
              {"ResID_Type": "10", "ResID_Value": r["folio"], "ResID_Source": "CMS"})
        return rs

    def OTA_TravelItinerary(self, rq, x):
        for h in rq.iter("HotelReadRequest"):
            self.check_hotel(h.get("HotelCode"))
        uid = rq.find("UniqueID")
        found = list(self.reservations)
        if uid is not None and uid.get("ID"):
            found = self.find_reservations(uid.get("Type"), [i.strip() for i in uid.get("ID").split(",")])
        wanted = [s.text for s in rq.iter("Status") if s.text]
        if wanted and "All" not in wanted:
            found = [r for r in found if r["status"] in wanted]
        g = rq.find(".//GlobalReservationReadRequest")
        if g is not None and g.get("Start"):
            found = [r for r in found if min(day(s["start"]) for s in r["stays"]) >= day(g.get("Start"))]
        if g is not None and g.get("End"):
            found = [r for r in found if min(day(s["start"]) for s in r["stays"]) <= day(g.get("End"))]
        rs = x(None, "OTA_TravelItineraryRS")
        x(rs, "Success")
        items = x(x(x(rs, "TravelItinerary"), "ItineraryInfo"), "ReservationItems")
        for n, r in enumerate(found):
            self.add_reservation(x, x(x(items, "Item", {"ItinSeqNumber": n + 1}), "Hotel"), r)
        return rs

    def OTA_Cancel(self, rq, x):
        uid = rq.find("UniqueID")
        r = self.reservation(uid.get("ID") if uid is not None else None)
        if r["status"] not in ("Reservation", "Waitlisted", "Enquiry"):
            raise CmsError("95", "Reservation %s is %s and cannot be cancelled" % (r["folio"], r["status"]))
        ver = rq.find("Verification")
        primary = next((self.profiles.get(g["profile"]) for g in r["guests"] if g.get("primary")), None)
        if ver is not None and primary is not None:
            sur = text(ver, ".//PersonName/Surname")
            mail = text(ver, "Email")
            if (sur and sur.lower() != (primary.get("surname") or "").lower()) or \
                    (mail and mail.lower() not in [e.lower() for e in primary.get("emails") or []]):
                raise CmsError("450", "Guest verification failed")
        self.cancel_counter += 1
        r["status"] = "Cancellation"
        r["cancellationNumber"] = str(self.cancel_counter)
        r["history"].append({"action": "Cancel", "at": datetime.datetime.now().isoformat(timespec="seconds")})
        rs = x(None, "OTA_CancelRS")
        x(rs, "Success")
        x(x(rs, "Segment"), "UniqueID", {"Type": "10", "ID": r["folio"], "ID_Context": "PmsConfirmNumber"})
        x(rs, "UniqueID", {"Type": "15", "ID": r["cancellationNumber"], "ID_Context": "CancellationNumber"})
        return rs

    def CMS_HotelResStatusModify(self, rq, x):
        action = rq.get("Status")
        info = rq.find("PropertyInfo")
        self.check_hotel(info.get("HotelCode") if info is not None else None)
        touched = []
        for u in kids(rq, "UniqueID"):
            if u.get("Type") != "10":
                continue
            r = self.reservation(u.get("ID"))
            if action == "CheckIn":
                if r["status"] not in ("Reservation", "CheckedIn"):
                    raise CmsError("95", "Reservation %s is %s and cannot be checked in" % (r["folio"], r["status"]))
                if not r.get("room"):
                    code = r["stays"][0]["roomType"]
                    taken = {o.get("room") for o in self.reservations if o["status"] == "CheckedIn"}
                    free = [n for n in self.room_types[code]["rooms"] if n not in taken]
                    if not free:
                        raise CmsError("322", "No clean room of type %s" % code)
                    r["room"] = free[0]
                r["status"] = "CheckedIn"
            elif action == "CheckOut":
                if r["status"] != "CheckedIn":
                    raise CmsError("95", "Reservation %s is not in house" % r["folio"])
                r["status"] = "CheckedOut"
            r["history"].append({"action": action, "at": datetime.datetime.now().isoformat(timespec="seconds"),
                                 "references": [{"type": v.get("Type"), "id": v.get("ID")} for v in kids(rq, "UniqueID")]})
            touched.append(r)
        if not touched:
            raise CmsError("245", "No reservation id of type 10")
        rs = x(None, "CMS_HotelResStatusModifyRS")
        x(rs, "Success")
        return rs

    def CMS_HotelResTransactions(self, rq, x):
        uid = rq.find("UniqueID")
        r = self.reservation(uid.get("ID") if uid is not None else None)
        rs = x(None, "CMS_HotelResTransactionsRS")
        x(rs, "Success")
        det = x(rs, "ReservationTransactions")
        tr = x(det, "Transactions")
        sums = {}
        rows = [("Room", d.isoformat(), "Folio " + r["folio"], b, a) for s in r["stays"] for d, b, a in self.stay_amounts(s)]
        rows += [(c["type"], c["date"], c["reference"], c["amount"], c["amount"]) for c in r["charges"]]
        for kind, when, ref, b, a in rows:
            x(tr, "Transaction", {"Type": kind, "Date": when[:10] + "T00:00:00", "Reference": ref,
                                  "AmountAfterTax": money(a), "AmountBeforeTax": money(b)})
            s = sums.setdefault(kind, [0.0, 0.0])
            s[0], s[1] = s[0] + a, s[1] + b
        x(det, "UniqueID", {"ID": r["folio"], "Type": "10"})
        tots = x(det, "Totals")
        for kind, (a, b) in sums.items():
            x(tots, "Total", {"Type": kind, "AmountAfterTax": money(a), "AmountBeforeTax": money(b)})
        return rs

    def CMS_TravelDocumentUpload(self, rq, x):
        info = rq.find("PropertyInfo")
        self.check_hotel(info.get("HotelCode") if info is not None else None)
        docs = kids(rq.find("Documents"), "Document")
        if not docs:
            raise CmsError("10", "No document")
        for d in docs:
            r = self.reservation(d.find("UniqueID").get("ID"))
            for img in kids(d.find("Upload/Images"), "Image"):
                data = base64.b64decode(img.text or "")
                r["documents"].append({"type": img.get("Type"), "bytes": len(data), "width": img.get("Width"),
                                       "height": img.get("Height"), "head": data[:6].decode("ascii", "replace")})
        rs = x(None, "CMS_TravelDocumentUploadRS")
        x(rs, "Success")
        return rs

    def CMS_DoorlockKeyCardUpload(self, rq, x):
        for kc in kids(rq.find("ReservationKeyCards"), "ReservationKeyCard"):
            r = self.reservation(kc.find("UniqueID").get("ID"))
            r["keyCards"].extend(c.get("ID") for c in kids(kc.find("Cards"), "Card"))
        rs = x(None, "CMS_DoorlockKeyCardUploadRS")
        x(rs, "Success")
        return rs

    def OTA_PkgExtrasInfo(self, rq, x):
        for i in rq.iter("Identity"):
            self.check_hotel(i.get("HotelCode"))
        company = rq.find("PackageRequest/CompanyName")
        found = list(self.tours.values())
        if company is not None and company.get("Code"):
            found = [t for t in found if t["supplier"] == company.get("Code")]
        if company is not None and company.get("Division"):
            found = [t for t in found if t["division"] == company.get("Division")]
        for e in kids(rq.find("PackageRequest/Extras"), "Extra"):
            if e.get("Code"):
                found = [t for t in found if t["code"] == e.get("Code")]
            if e.get("Type"):
                found = [t for t in found if t["type"] == e.get("Type")]
            sub = e.find("SubCategory")
            if sub is not None and sub.get("Code"):
                found = [t for t in found if t["subCategory"] == sub.get("Code")]
        rs = x(None, "OTA_PkgExtrasInfoRS")
        x(rs, "Success")
        ex = x(rs, "Extras")
        for t in found:
            e = x(ex, "Extra", {"Code": t["code"], "Type": t["type"], "Name": t["name"]})
            x(e, "SubCategory", {"Code": t["subCategory"]})
            x(x(x(e, "Periods"), "Period", {"PriceBasis": t["priceBasis"]}), "Price", {"Amount": money(t["price"])})
            for p in t["prompts"]:
                x(e, "AdditionalInfoPrompt", {"LineNumber": p["line"]}, p["text"])
            for l in t["locations"]:
                x(e, "ExtraLocationInfo", {"Location": l["location"], "Type": l["type"]})
        return rs

    def guest_ref(self, uid):
        gid, gtype = (uid.get("ID"), uid.get("Type")) if uid is not None else (None, None)
        if gtype == "10":
            return self.reservation(gid)
        if gid not in self.profiles:
            raise CmsError("197", "Guest %s not found" % gid)
        return self.profiles[gid]

    def OTA_PkgBook(self, rq, x):
        uid = rq.find("UniqueID")
        guest = self.guest_ref(uid)
        for i in rq.iter("Identity"):
            self.check_hotel(i.get("HotelCode"))
        booked = []
        for e in kids(rq.find("PackageRequest/Extras"), "Extra"):
            t = self.tours.get(e.get("Code"))
            if t is None:
                raise CmsError("10", "Unknown extra %s" % e.get("Code"))
            qty = int(e.get("Quantity") or 1)
            start = e.find("Date").get("Start") if e.find("Date") is not None else None
            used = sum(b["quantity"] for p in self.packages for b in p["extras"] if b["code"] == t["code"] and b["date"] == start)
            if used + qty > t["capacity"]:
                raise CmsError("322", "%s has %d places left on %s" % (t["name"], t["capacity"] - used, start))
            booked.append({"code": t["code"], "quantity": qty, "date": start, "amount": t["price"] * qty, "group": e.get("GroupCode")})
        if not booked:
            raise CmsError("10", "No extras to book")
        pkg = {"id": "PKG%04d" % (len(self.packages) + 1), "guest": uid.get("ID"), "guestType": uid.get("Type"), "extras": booked,
               "contact": text(rq, "ContactDetail/PersonName/Surname")}
        self.packages.append(pkg)
        if uid.get("Type") == "10":
            for b in booked:
                guest["charges"].append({"type": "Tour", "date": b["date"] or datetime.date.today().isoformat(), "reference": pkg["id"], "amount": b["amount"]})
        rs = x(None, "OTA_PkgBookRS")
        x(rs, "Success")
        x(x(rs, "PackageReservation"), "UniqueID", {"Type": "14", "ID": pkg["id"]})
        return rs

    def OTA_PurchaseItem(self, rq, x):
        uid = rq.find("UniqueID")
        guest = self.guest_ref(uid)
        hd = rq.find("TPA_Extensions/CMSHotelDetails")
        self.check_hotel(hd.get("HotelCode") if hd is not None else None)
        pay = rq.find("PaymentInformation/PaymentAmount")
        amount = float(pay.get("Amount")) if pay is not None and pay.get("Amount") else None
        if amount is not None:
            p = {"guest": uid.get("ID"), "guestType": uid.get("Type"), "amount": amount,
                 "approvalCode": pay.get("ApprovalCode"), "kind": rq.find("PaymentInformation").get("PaymentTransactionTypeCode")}
            self.purchases.append(p)
            if uid.get("Type") == "10":
                guest["charges"].append({"type": "Purchase", "date": datetime.date.today().isoformat(), "reference": pay.get("ApprovalCode") or "", "amount": amount})
        orders = rq.find("Orders")
        if orders is not None and orders.get("OrderType") == "EmailDocs":
            to = [e.text for e in rq.iter("Email") if e.text]
            if not to:
                raise CmsError("10", "No recipient for the documents")
            self.email_requests.append({"guest": uid.get("ID"), "order": orders.get("OrderID"), "to": to})
        if amount is None and orders is None:
            raise CmsError("10", "Nothing to purchase")
        rs = x(None, "OTA_PurchaseItemRS")
        x(rs, "Success")
        return rs

    OTA_OPS = ("OTA_Ping", "OTA_HotelSearch", "OTA_HotelRoomList", "OTA_HotelAvail", "OTA_ProfileCreate", "OTA_ProfileModify",
               "OTA_ProfileRead", "OTA_HotelResNotif", "OTA_TravelItinerary", "OTA_Cancel", "OTA_PkgExtrasInfo", "OTA_PkgBook",
               "OTA_PurchaseItem")
    CMS_OPS = ("CMS_HotelResStatusModify", "CMS_HotelResTransactions", "CMS_TravelDocumentUpload", "CMS_DoorlockKeyCardUpload")

    def handle(self, action, body):
        env = strip(ET.fromstring(body))
        payload = env.find("Body")
        rq = payload[0] if payload is not None and len(payload) else None
        if action not in self.OTA_OPS + self.CMS_OPS or rq is None:
            return None
        ns = OTA if action in self.OTA_OPS else CMS
        x = X(ns)
        with self.lock:
            try:
                return getattr(self, action)(rq, x)
            except CmsError as e:
                rs = x(None, action + "RS")
                errs = x(rs, "Errors")
                x(errs, "Error", {"Type": "3", "Code": e.code, "ShortText": e.text}, e.text, ns=OTA if ns == OTA else CMS)
                return rs

    def state(self):
        with self.lock:
            return {"profiles": self.profiles, "reservations": self.reservations, "packages": self.packages,
                    "purchases": self.purchases, "emailRequests": self.email_requests, "pings": self.pings}


def make_handler(service):
    class Handler(http.server.BaseHTTPRequestHandler):
        protocol_version = "HTTP/1.1"

        def reply(self, code, data, ctype):
            self.send_response(code)
            self.send_header("Content-Type", ctype)
            self.send_header("Content-Length", str(len(data)))
            self.end_headers()
            self.wfile.write(data)

        def do_GET(self):
            if self.path.rstrip("/").endswith("/state"):
                self.reply(200, json.dumps(service.state(), indent=1, default=str).encode(), "application/json")
            else:
                self.reply(200, b"CMS stand-in: POST SOAP 1.1 requests here\n", "text/plain")

        def do_POST(self):
            body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
            action = (self.headers.get("SOAPAction") or "").strip('"').rsplit("/", 1)[-1].replace(".wsdl", "")
            try:
                rs = service.handle(action, body)
            except Exception as e:  # a request the stand-in cannot read
                rs, fault = None, "%s: %s" % (type(e).__name__, e)
            else:
                known = action in service.OTA_OPS + service.CMS_OPS
                fault = "The SOAP body of %s holds no request" % action if known else "Unknown SOAPAction %s" % action
            if rs is None:
                env = ET.Element("{%s}Envelope" % SOAP)
                f = ET.SubElement(ET.SubElement(env, "{%s}Body" % SOAP), "{%s}Fault" % SOAP)
                ET.SubElement(f, "faultcode").text = "s:Client"
                ET.SubElement(f, "faultstring").text = fault
                return self.reply(500, ET.tostring(env, encoding="utf-8"), "text/xml; charset=utf-8")
            env = ET.Element("{%s}Envelope" % SOAP)
            ET.SubElement(env, "{%s}Body" % SOAP).append(rs)
            self.reply(200, b'<?xml version="1.0" encoding="utf-8"?>' + ET.tostring(env, encoding="utf-8"), "text/xml; charset=utf-8")

        def log_message(self, fmt, *args):
            sys.stderr.write("cms-standin %s\n" % (fmt % args))

    return Handler


def main():
    port = int(sys.argv[1]) if len(sys.argv) > 1 else int(os.environ.get("CMS_PORT", "18004"))
    with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "cms_data.json")) as f:
        service = CmsService(json.load(f))
    server = http.server.ThreadingHTTPServer(("127.0.0.1", port), make_handler(service))
    sys.stderr.write("CMS stand-in listening on http://127.0.0.1:%d/\n" % port)
    server.serve_forever()


if __name__ == "__main__":
    main()
