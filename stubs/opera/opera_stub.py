#!/usr/bin/env python3
"""Stand-in for the Oracle Hospitality OPERA Web Services (OWS 5.1: Name, Reservation,
ResvAdvanced, Information and Availability) that OperaInterface calls.

It is not Opera. It answers, from its own small data file (hotel.json: a hotel's room types,
rooms, lookup lists, a few profiles and bookings), each operation the interface sends, on both
paths the interface uses:
  - on-site: the WCF client posting to /OWS_WS_51/<Service>.asmx
  - cloud:   the raw SOAP post to /OWS_WS_51/<Service> with a WS-Security header
The operation is taken from the SOAPAction (".../<Service>.wsdl#<Operation>"). Requests are read
by element name only. Replies are written in the element order and namespaces given in
ows_shapes.json (the message shapes of the proxies the interface uses). It serves one OWS
account, the one it is started with (--ows-user, --ows-password): a request whose credentials do
not match gets a FAIL result. The on-site path carries them in the OGHeader's UserCredentials,
the cloud path in the WS-Security UsernameToken. Writes (insert, update, delete, create, modify,
check-in, payments...) change the data held in memory and are kept, in arrival order, in a JSON
file (--writes, default /tmp/opera-stub-writes.json) and at GET /writes. A new booking needs a
room stay with one of the hotel's room types and its dates, and a known profile or a guest name.

Start: python3 stubs/opera/opera_stub.py --port 18012 --ows-user owsuser --ows-password owspass
"""
import argparse
import datetime
import http.server
import json
import os
import sys
import threading
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape, quoteattr

HERE = os.path.dirname(os.path.abspath(__file__))
OG = 'http://webservices.micros.com/og/4.3/'
NS = {'core': OG + 'Core/', 'c': OG + 'Common/', 'hc': OG + 'HotelCommon/', 'n': OG + 'Name/',
      'r': OG + 'Reservation/', 'ra': OG + 'ResvAdvanced/', 'a': OG + 'Availability/', 'm': OG + 'Membership/'}
SOAP = 'http://schemas.xmlsoap.org/soap/envelope/'


# ---------------------------------------------------------------- reading requests
def local(tag):
    return tag.split('}')[-1]


class Req:
    """Namespace-blind view of a request element."""

    def __init__(self, el):
        self.el = el

    def __bool__(self):
        return self.el is not None

    def a(self, name, default=None):
        return self.el.get(name, default) if self.el is not None else default

    def text(self):
        if self.el is None:
            return None
        return ''.join(self.el.itertext()).strip()

    def all(self, path):
        """Children along path; the first step is also looked for deeper, below wrappers."""
        if self.el is None:
            return []
        steps = path.split('/')
        found = [ch for ch in self.el if local(ch.tag) == steps[0]]
        if not found:
            found = [e for e in self.el.iter() if local(e.tag) == steps[0] and e is not self.el]
        for step in steps[1:]:
            found = [ch for e in found for ch in e if local(ch.tag) == step]
        return [Req(e) for e in found]

    def c(self, path):
        found = self.all(path)
        return found[0] if found else Req(None)

    def t(self, path):
        return self.c(path).text()

    def to_json(self):
        if self.el is None:
            return None
        d = {('@' + local(k)): v for k, v in self.el.attrib.items()}
        for ch in self.el:
            d.setdefault(local(ch.tag), []).append(Req(ch).to_json())
        txt = (self.el.text or '').strip()
        if txt:
            d['#text'] = txt
        return d


# ---------------------------------------------------------------- writing replies
class Writer:
    def __init__(self, shapes):
        self.shapes = shapes

    def fmt(self, v, form=None):
        """form is 'date' or 'time' for members typed xs:date or xs:time."""
        if isinstance(v, bool):
            return 'true' if v else 'false'
        if isinstance(v, (datetime.datetime, datetime.date)):
            if form == 'time':
                return v.strftime('%H:%M:%S')
            if form == 'date' or not isinstance(v, datetime.datetime):
                return v.isoformat()[:10] + ('' if form == 'date' else 'T00:00:00')
            return v.isoformat()[:19]
        return str(v)

    def element(self, svc, typ, obj, name, prefix, out):
        if isinstance(obj, (list, tuple)):
            for o in obj:
                self.element(svc, typ, o, name, prefix, out)
            return
        shape = self.shapes[svc].get(typ)
        if shape is None or not isinstance(obj, dict):
            out.append('<%s:%s>%s</%s:%s>' % (prefix, name, escape(self.fmt(obj, typ if typ in ('date', 'time') else None)), prefix, name))
            return
        attrs, body, text = [], [], None
        if os.environ.get('OPERA_STUB_VERBOSE'):
            known = {m[0] for m in shape} | {c[0] for m in shape if m[1] == 'c' for c in m[2]} | {'Value'}
            for k in obj:
                if k not in known:
                    sys.stderr.write('shape %s.%s has no member %s\n' % (svc, typ, k))
        for m in shape:
            key, kind = m[0], m[1]
            if kind == 'c':
                for cname, ctype in m[2]:
                    if cname in obj:
                        self.element(svc, ctype.rstrip('[]'), obj[cname], cname, m[3], body)
                continue
            if key not in obj and not (kind == 't' and 'Value' in obj):
                continue
            if kind == 'a':
                if obj[key] is not None:
                    attrs.append(' %s=%s' % (key, quoteattr(self.fmt(obj[key], m[3] if len(m) > 3 else None))))
            elif kind == 't':
                text = obj.get(key, obj.get('Value'))
            elif kind == 'e':
                mt = m[2].rstrip('[]')
                self.element(svc, 'date' if len(m) > 4 and m[4] == 'date' else mt, obj[key], key, m[3], body)
            elif kind == 'w':
                body.append('<%s:%s>' % (m[4], key))
                self.element(svc, m[2], obj[key], m[3], m[5], body)
                body.append('</%s:%s>' % (m[4], key))
        inner = ''.join(body) + (escape(self.fmt(text)) if text is not None else '')
        out.append('<%s:%s%s>%s</%s:%s>' % (prefix, name, ''.join(attrs), inner, prefix, name))

    def reply(self, svc, op, obj, qualified):
        root, typ = self.shapes[svc]['_ops'][op]
        wsdl = 'http://webservices.micros.com/ows/5.1/%s.wsdl' % svc
        decl = ''.join(' xmlns:%s="%s"' % (p, u) for p, u in NS.items())
        decl += ' xmlns:w="%s"' % wsdl
        if qualified:
            decl = ' xmlns="%s"' % wsdl + decl
        body = []
        for m in self.shapes[svc][typ]:
            if m[1] == 'e' and m[0] in obj:
                self.element(svc, m[2].rstrip('[]'), obj[m[0]], m[0], m[3], body)
            elif m[1] == 'w' and m[0] in obj:
                body.append('<%s:%s>' % (m[4], m[0]))
                self.element(svc, m[2], obj[m[0]], m[3], m[5], body)
                body.append('</%s:%s>' % (m[4], m[0]))
        return ('<?xml version="1.0" encoding="utf-8"?>'
                '<soap:Envelope xmlns:soap="%s"><soap:Body><%s%s>%s</%s></soap:Body></soap:Envelope>'
                % (SOAP, root, decl, ''.join(body), root))


# ---------------------------------------------------------------- the hotel
def day(offset, hour=0):
    d = datetime.date.today() + datetime.timedelta(days=offset)
    return datetime.datetime(d.year, d.month, d.day, hour)


def ok(ids=None, text=None):
    r = {'resultStatusFlag': 'SUCCESS'}
    if ids:
        r['IDs'] = [{'idType': k, 'operaId': v} for k, v in ids]
    if text:
        r['Text'] = [{'Value': text}]
    return r


def fail(text):
    return {'resultStatusFlag': 'FAIL', 'Text': [{'Value': text}]}


class Hotel:
    def __init__(self, path, writes_path):
        with open(path) as f:
            self.data = json.load(f)
        self.writes_path = writes_path
        self.writes = []
        self.lock = threading.Lock()
        self.next_id = 90000
        for b in self.data['bookings']:
            b['arrival'] = day(b.pop('arrivalOffset'), 14)
            b['departure'] = day(b.pop('departureOffset'), 11)
            for line in b.get('folio', []):
                line['date'] = day(line.pop('dayOffset'))
        self.save()

    def new_id(self):
        self.next_id += 1
        return self.next_id

    def save(self):
        with open(self.writes_path, 'w') as f:
            json.dump(self.writes, f, indent=1)

    def record(self, svc, op, branch, req):
        self.writes.append({'service': svc, 'operation': op, 'branch': branch, 'request': req.to_json()})
        self.save()

    def profile(self, ident):
        for p in self.data['profiles']:
            if str(p['id']) == str(ident):
                return p
        return None

    def booking(self, ident):
        for b in self.data['bookings']:
            if str(ident) in (str(b['resvNameId']), str(b['confirmationNo'])):
                return b
        return None

    def find_child(self, key, ident):
        for p in self.data['profiles']:
            for x in p.get(key, []):
                if str(x['id']) == str(ident):
                    return p, x
        return None, None


# ---------------------------------------------------------------- shapes of the data
def person_name(p):
    return {'nameTitle': [p['title']] if p.get('title') else [], 'firstName': p.get('firstName'), 'lastName': p.get('lastName')}


def address(a):
    return {'operaId': a['id'], 'primary': a.get('primary', False), 'addressType': a.get('type'), 'AddressLine': a.get('lines', []),
            'cityName': a.get('city'), 'countryCode': a.get('country'), 'postalCode': a.get('postalCode')}


def phone(x):
    return {'operaId': x['id'], 'primary': x.get('primary', False), 'phoneType': x.get('type'), 'phoneRole': x.get('role', 'PHONE'),
            'PhoneNumber': x['number']}


def email(x):
    return {'operaId': x['id'], 'primary': x.get('primary', False), 'emailType': x.get('type'), 'Value': x['address']}


def comment(x):
    return {'operaId': x['id'], 'commentTitle': x.get('title'), 'commentType': x.get('type'), 'globalYn': 'N',
            'internalYn': 'Y' if x.get('internal') else 'N', 'Text': x['text']}


def document(x):
    return {'documentID': x['id'], 'documentType': x.get('type'), 'documentNumber': x.get('number'), 'countryOfIssue': x.get('country'),
            'placeOfIssue': x.get('place'), 'primary': x.get('primary', False),
            'expirationDate': datetime.datetime.strptime(x['expires'], '%Y-%m-%d') if x.get('expires') else None}


def preference(x):
    return {'preferenceType': x['type'], 'preferenceValue': x['value'], 'PreferenceDescription': {'Text': x.get('description', '')}}


def membership(x):
    return {'operaId': x['id'], 'membershipType': x.get('type'), 'membershipNumber': x.get('number'), 'membershipLevel': x.get('level'),
            'memberName': x.get('name'), 'primary': x.get('primary', False)}


def udf(x):
    v = {'valueName': x['name']}
    if x.get('kind') == 'number':
        v['NumericValue'] = x['value']
    elif x.get('kind') == 'date':
        v['DateValue'] = datetime.datetime.strptime(x['value'], '%Y-%m-%d')
    else:
        v['CharacterValue'] = x['value']
    return v


def profile_obj(p):
    return {'ProfileIDs': [{'type': 'INTERNAL', 'Value': str(p['id'])}],
            'Customer': {'PersonName': person_name(p), 'gender': p.get('gender'),
                         'birthDate': datetime.datetime.strptime(p['birthDate'], '%Y-%m-%d') if p.get('birthDate') else None},
            'Phones': [phone(x) for x in p.get('phones', [])], 'Addresses': [address(x) for x in p.get('addresses', [])],
            'EMails': [email(x) for x in p.get('emails', [])], 'Comments': [comment(x) for x in p.get('comments', [])],
            'Memberships': [membership(x) for x in p.get('memberships', [])], 'Preferences': [preference(x) for x in p.get('preferences', [])],
            'Privacy': [{'OptionType': k, 'OptionValue': v} for k, v in p.get('privacy', {}).items()],
            'UserDefinedValues': [udf(x) for x in p.get('udfs', [])],
            'nationality': p.get('nationality'), 'languageCode': p.get('language'), 'vipCode': p.get('vip'), 'active': True}


def reservation_obj(hotel, b):
    h = hotel.data['hotel']
    p = hotel.profile(b['profileId'])
    nights = max((b['departure'].date() - b['arrival'].date()).days, 1)
    stay = {'HotelReference': {'chainCode': h['chainCode'], 'hotelCode': h['hotelCode']},
            'RoomTypes': [{'roomTypeCode': b['roomType'], 'RoomNumber': [b['room']] if b.get('room') else [],
                           'numberOfUnits': 1}],
            'RatePlans': [{'ratePlanCode': b['ratePlan']}],
            'RoomRates': [{'roomTypeCode': b['roomType'], 'ratePlanCode': b['ratePlan'],
                           'Rates': [{'Base': {'currencyCode': h['currency'], 'Value': b['rate']}, 'effectiveDate': b['arrival']}]}],
            'GuestCounts': {'GuestCount': [{'ageQualifyingCode': 'ADULT', 'count': b['adults']},
                                           {'ageQualifyingCode': 'CHILD', 'count': b.get('children', 0)}]},
            'TimeSpan': {'StartDate': b['arrival'], 'EndDate': b['departure']},
            'Total': {'currencyCode': h['currency'], 'Value': b['rate'] * nights},
            'SpecialRequests': [{'requestCode': s['code'], 'SpecialRequestId': s['id'], 'Text': s.get('text', s['code'])} for s in b.get('specialRequests', [])]}
    guest = {'resGuestRPH': 0, 'arrivalTime': b.get('arrivalTime', b['arrival'].strftime('%H:%M:%S')),
             'departureTime': b.get('departureTime', b['departure'].strftime('%H:%M:%S')),
             'Profiles': [profile_obj(p)] if p else []}
    return {'UniqueIDList': [{'type': 'INTERNAL', 'source': '', 'Value': str(b['confirmationNo'])},
                             {'type': 'INTERNAL', 'source': 'RESVID', 'Value': str(b['resvNameId'])},
                             {'type': 'INTERNAL', 'source': 'LEGNUMBER', 'Value': '1'}],
            'reservationStatus': b['status'], 'computedReservationStatus': b['status'],
            'RoomStays': [stay], 'ResGuests': [guest],
            'UserDefinedValues': [udf(x) for x in b.get('udfs', [])],
            'marketSegment': b.get('marketSegment'), 'sourceCode': b.get('sourceCode')}


# ---------------------------------------------------------------- operations
def name_ops(H, op, q, R):
    d = H.data
    if op in ('FetchName', 'FetchProfile', 'FetchAddressList', 'FetchPhoneList', 'FetchEmailList', 'FetchCommentList',
              'FetchDocumentList', 'GetPassport', 'FetchPreferenceList', 'FetchPrivacyOption', 'FetchNameUDFs', 'FetchGuestCardList'):
        ident = q.t('NameID')
        p = H.profile(ident)
        if p is None:
            res = H.booking(ident)
            p = H.profile(res['profileId']) if res else None
        if p is None:
            return {'Result': fail('No profile with NameID %s' % ident)}
        if op == 'FetchName':
            return {'Result': ok(), 'PersonName': person_name(p), 'Gender': p.get('gender'), 'Nationality': p.get('nationality'),
                    'Language': p.get('language'),
                    'Birthdate': datetime.datetime.strptime(p['birthDate'], '%Y-%m-%d') if p.get('birthDate') else None}
        if op == 'FetchProfile':
            return {'Result': ok(), 'ProfileDetails': profile_obj(p)}
        lists = {'FetchAddressList': ('NameAddressList', 'addresses', address), 'FetchPhoneList': ('NamePhoneList', 'phones', phone),
                 'FetchEmailList': ('NameEmailList', 'emails', email), 'FetchCommentList': ('CommentList', 'comments', comment),
                 'FetchDocumentList': ('DocumentList', 'documents', document), 'FetchPreferenceList': ('PreferenceList', 'preferences', preference),
                 'FetchNameUDFs': ('UserDefinedValues', 'udfs', udf), 'FetchGuestCardList': ('GuestCardList', 'memberships', membership)}
        if op in lists:
            key, field, fn = lists[op]
            return {'Result': ok(), key: [fn(x) for x in p.get(field, [])]}
        if op == 'GetPassport':
            docs = [x for x in p.get('documents', []) if x.get('type') == 'PASSPORT']
            return {'Result': ok(), 'Passport': document(docs[0])} if docs else {'Result': fail('No passport')}
        if op == 'FetchPrivacyOption':
            return {'Result': ok(), 'Privacy': [{'OptionType': k, 'OptionValue': v} for k, v in p.get('privacy', {}).items()]}
    if op == 'NameLookup':
        crit = q.c('NameLookupCriteria')
        first = crit.t('NameLookupAll/NativeName/firstName') or crit.t('Membership/NativeName/firstName')
        last = crit.t('NameLookupAll/NativeName/lastName') or crit.t('Membership/NativeName/lastName')
        mail = crit.t('EmailAddress/EmailAddress') or crit.t('EmailAddress')
        number = crit.t('Membership/MembershipNumber')
        found = []
        for p in d['profiles']:
            if number and not any(m.get('number') == number for m in p.get('memberships', [])):
                continue
            if mail and not any(e['address'].lower() == mail.lower() for e in p.get('emails', [])):
                continue
            if last and (p.get('lastName') or '').lower() != last.lower():
                continue
            if first and (p.get('firstName') or '').lower() != first.lower():
                continue
            found.append(profile_obj(p))
        return {'Result': ok() if found else fail('No profile found'), 'Profiles': found}
    # ---- writes
    R()
    if op == 'RegisterName':
        p = {'id': H.new_id(), 'title': (q.t('PersonName/nameTitle') or None), 'firstName': q.t('PersonName/firstName'),
             'lastName': q.t('PersonName/lastName'), 'gender': q.t('Gender'), 'nationality': q.a('nationality'),
             'language': q.t('Language'), 'birthDate': (q.t('Birthdate') or '')[:10] or None}
        d['profiles'].append(p)
        return {'Result': ok([('NAMEID', p['id'])])}
    if op == 'UpdateName':
        p = H.profile(q.t('NameID'))
        if p is None:
            return {'Result': fail('No profile')}
        for k, path in (('firstName', 'PersonName/firstName'), ('lastName', 'PersonName/lastName'), ('title', 'PersonName/nameTitle'),
                        ('gender', 'Gender'), ('language', 'Language')):
            v = q.t(path)
            if v:
                p[k] = v
        if q.a('nationality'):
            p['nationality'] = q.a('nationality')
        return {'Result': ok()}
    inserts = {'InsertAddress': ('NameAddress', 'addresses'), 'InsertPhone': ('NamePhone', 'phones'), 'InsertEmail': ('NameEmail', 'emails'),
               'InsertComment': ('Comment', 'comments'), 'InsertGuestCard': ('NameMembership', 'memberships'),
               'InsertPreference': ('Preference', 'preferences')}
    updates = {'UpdateAddress': ('NameAddress', 'addresses'), 'UpdatePhone': ('NamePhone', 'phones'), 'UpdateEmail': ('NameEmail', 'emails'),
               'UpdateComment': ('Comment', 'comments'), 'UpdateGuestCard': ('NameMembership', 'memberships')}
    deletes = {'DeleteAddress': ('AddressID', 'addresses'), 'DeletePhone': ('PhoneID', 'phones'), 'DeleteEmail': ('EmailID', 'emails'),
               'DeleteComment': ('CommentID', 'comments'), 'DeleteDocument': ('DocumentID', 'documents'),
               'DeleteGuestCard': ('GuestCardID', 'memberships')}
    if op in inserts or op in updates:
        elname, field = inserts.get(op) or updates[op]
        x = q.c(elname)
        if op in inserts:
            p = H.profile(q.t('NameID'))
            if p is None:
                return {'Result': fail('No profile')}
            item = {'id': H.new_id()}
            p.setdefault(field, []).append(item)
        else:
            p, item = H.find_child(field, x.a('operaId'))
            if item is None:
                return {'Result': fail('No %s with operaId %s' % (elname, x.a('operaId')))}
        fill(field, item, x)
        return {'Result': ok([(elname.upper(), item['id'])])}
    if op in deletes:
        elname, field = deletes[op]
        p, item = H.find_child(field, q.t(elname))
        if item is None:
            return {'Result': fail('Nothing with id %s' % q.t(elname))}
        p[field].remove(item)
        return {'Result': ok()}
    if op == 'DeletePreference':
        p = H.profile(q.t('NameID'))
        pref = q.c('Preference')
        if p:
            p['preferences'] = [x for x in p.get('preferences', []) if not (x['type'] == pref.a('preferenceType') and x['value'] == pref.a('preferenceValue'))]
        return {'Result': ok() if p else fail('No profile')}
    if op in ('InsertUpdateDocument', 'UpdatePassport'):
        p = H.profile(q.t('NameID'))
        x = q.c('Document') or q.c('Passport')
        if p is None:
            return {'Result': fail('No profile')}
        item = next((y for y in p.get('documents', []) if str(y['id']) == str(x.a('documentID'))), None)
        if item is None:
            item = {'id': H.new_id()}
            p.setdefault('documents', []).append(item)
        item.update({k: v for k, v in (('type', x.a('documentType') or ('PASSPORT' if op == 'UpdatePassport' else None)),
                                        ('number', x.a('documentNumber')), ('country', x.a('countryOfIssue')),
                                        ('place', x.a('placeOfIssue')), ('expires', (x.a('expirationDate') or '')[:10] or None)) if v})
        return {'Result': ok([('DOCUMENTID', item['id'])])}
    if op == 'DeletePassport':
        p = H.profile(q.t('NameID'))
        if p:
            p['documents'] = [x for x in p.get('documents', []) if x.get('type') != 'PASSPORT']
        return {'Result': ok() if p else fail('No profile')}
    if op == 'InsertUpdatePrivacyOption':
        p = H.profile(q.t('NameID'))
        if p is None:
            return {'Result': fail('No profile')}
        for x in q.all('Privacy/PrivacyOptionType'):
            p.setdefault('privacy', {})[x.t('OptionType')] = x.t('OptionValue')
        return {'Result': ok()}
    if op == 'DeletePrivacyOption':
        return {'Result': ok()}
    if op == 'InsertUpdateNameUDFs':
        p = H.profile(q.t('NameID'))
        if p is None:
            return {'Result': fail('No profile')}
        for x in q.all('UserDefinedValues/UserDefinedValue'):
            set_udf(p, x)
        return {'Result': ok()}
    return None


def set_udf(owner, x):
    name = x.a('valueName')
    item = next((u for u in owner.setdefault('udfs', []) if u['name'] == name), None)
    if item is None:
        item = {'name': name}
        owner['udfs'].append(item)
    if x.c('NumericValue'):
        item.update(kind='number', value=float(x.t('NumericValue')))
    elif x.c('DateValue'):
        item.update(kind='date', value=x.t('DateValue')[:10])
    else:
        item.update(kind='text', value=x.t('CharacterValue') or x.text())


def fill(field, item, x):
    if field == 'addresses':
        item.update(type=x.a('addressType'), lines=[l.text() for l in x.all('AddressLine')], city=x.t('cityName'),
                    country=x.t('countryCode'), postalCode=x.t('postalCode'), primary=x.a('primary') == 'true')
    elif field == 'phones':
        item.update(type=x.a('phoneType'), role=x.a('phoneRole'), number=x.t('PhoneNumber') or x.c('PhoneData').a('phoneNumber'),
                    primary=x.a('primary') == 'true')
    elif field == 'emails':
        item.update(type=x.a('emailType'), address=x.text(), primary=x.a('primary') == 'true')
    elif field == 'comments':
        item.update(title=x.a('commentTitle'), type=x.a('commentType'), text=x.text(), internal=x.a('internalYn') in ('Y', 'true'))
    elif field == 'memberships':
        item.update(type=x.a('membershipType'), number=x.a('membershipNumber'), level=x.a('membershipLevel'), name=x.a('memberName'))
    elif field == 'preferences':
        item.update(type=x.a('preferenceType'), value=x.a('preferenceValue'), description=x.text())


def reservation_ops(H, op, q, R):
    d = H.data
    if op == 'FetchBooking':
        b = H.booking(q.t('ResvNameId') or q.t('ConfirmationNumber') or q.t('LegNumber'))
        if b is None:
            return {'Result': fail('No booking')}
        return {'Result': ok(), 'HotelReservation': reservation_obj(H, b)}
    if op == 'FutureBookingSummary':
        start = (q.t('QueryDateRange/StartDate') or '')[:10]
        end = (q.t('QueryDateRange/EndDate') or '')[:10]
        rs = [reservation_obj(H, b) for b in d['bookings']
              if (not start or b['departure'].strftime('%Y-%m-%d') >= start) and (not end or b['arrival'].strftime('%Y-%m-%d') <= end)]
        return {'Result': ok(), 'HotelReservations': rs}
    if op == 'GuestRequests':
        b = H.booking(q.t('ReservationID') or q.t('ResvNameId') or q.t('ConfirmationNumber'))
        if b is None:
            return {'Result': fail('No booking')}
        action = q.a('RequestType') or q.a('requestType') or 'GET'
        if action != 'GET':
            R()
        if action == 'ADD':
            for s in q.all('SpecialRequests/SpecialRequest'):
                b.setdefault('specialRequests', []).append({'id': H.new_id(), 'code': s.a('requestCode')})
        elif action == 'DELETE':
            gone = {str(s.t('SpecialRequestId')) for s in q.all('SpecialRequests/SpecialRequest')}
            b['specialRequests'] = [s for s in b.get('specialRequests', []) if str(s['id']) not in gone]
        return {'Result': ok(), 'SpecialRequests': [{'requestCode': s['code'], 'SpecialRequestId': s['id'], 'Text': s.get('text', s['code'])}
                                                    for s in b.get('specialRequests', [])]}
    R()
    if op in ('CreateBooking', 'ModifyBooking'):
        r = q.c('HotelReservation')
        ids = [u.text() for u in r.all('UniqueIDList/UniqueID')]
        b = next((H.booking(i) for i in ids if H.booking(i)), None) if op == 'ModifyBooking' else None
        if op == 'ModifyBooking' and b is None:
            return {'Result': fail('No booking %s' % ','.join(ids))}
        stay = r.c('RoomStays/RoomStay')
        guest = r.c('ResGuests/ResGuest')
        if b is None:
            rt = next((x for x in d['roomTypes'] if x['code'] == stay.c('RoomTypes/RoomType').a('roomTypeCode')), None)
            if rt is None or not stay.t('TimeSpan/StartDate') or not stay.t('TimeSpan/EndDate'):
                return {'Result': fail('A booking needs a room stay with a room type of the hotel and its dates')}
            if not H.profile(guest.t('Profiles/Profile/ProfileIDs/UniqueID')) and not guest.t('Profiles/Profile/Customer/PersonName/lastName'):
                return {'Result': fail('A booking needs a guest profile or a guest name')}
            n = H.new_id()
            b = {'resvNameId': n, 'confirmationNo': str(n + 80000), 'status': 'RESERVED', 'ratePlan': None, 'adults': None, 'rate': rt['rate']}
            d['bookings'].append(b)
        for k, v in (('roomType', stay.c('RoomTypes/RoomType').a('roomTypeCode')), ('ratePlan', stay.c('RatePlans/RatePlan').a('ratePlanCode')),
                     ('room', stay.t('RoomTypes/RoomType/RoomNumber'))):
            if v:
                b[k] = v
        rate = stay.c('RoomRates/RoomRate/Rates/Rate/Base').text()
        if rate:
            b['rate'] = float(rate)
        if stay.t('TimeSpan/StartDate'):
            b['arrival'] = parse_dt(stay.t('TimeSpan/StartDate'))
        if stay.t('TimeSpan/EndDate'):
            b['departure'] = parse_dt(stay.t('TimeSpan/EndDate'))
        for gc in stay.all('GuestCounts/GuestCount'):
            b['adults' if gc.a('ageQualifyingCode') == 'ADULT' else 'children'] = int(gc.a('count') or 0)
        for k in ('arrivalTime', 'departureTime'):
            if guest.a(k):
                b[k] = guest.a(k)
        pid = guest.t('Profiles/Profile/ProfileIDs/UniqueID')
        if pid and H.profile(pid):
            b['profileId'] = int(pid)
        elif 'profileId' not in b:
            first = guest.t('Profiles/Profile/Customer/PersonName/firstName')
            last = guest.t('Profiles/Profile/Customer/PersonName/lastName')
            p = {'id': H.new_id(), 'firstName': first, 'lastName': last}
            d['profiles'].append(p)
            b['profileId'] = p['id']
        for x in r.all('UserDefinedValues/UserDefinedValue'):
            set_udf(b, x)
        return {'Result': ok([('RESVID', b['resvNameId'])]), 'HotelReservation': reservation_obj(H, b)}
    if op in ('AssignRoom', 'ReleaseRoom'):
        b = H.booking(q.t('ResvNameId') or q.t('ReservationID'))
        if b is None:
            return {'Result': fail('No booking')}
        if op == 'ReleaseRoom':
            b['room'] = ''
            return {'Result': ok()}
        wanted = q.a('RoomNoRequested') or q.t('RoomNoRequested')
        free = [rm for rm in d['rooms'] if rm['roomType'] == b['roomType'] and not any(x.get('room') == rm['number'] for x in d['bookings'] if x is not b)]
        room = next((rm for rm in free if rm['number'] == wanted), None) if wanted else (free[0] if free else None)
        if room is None:
            return {'Result': fail('Room %s not available' % (wanted or ''))}
        b['room'] = room['number']
        return {'Result': ok(), 'RoomNoAssigned': room['number']}
    return None


def parse_dt(s):
    s = s.replace('Z', '')[:19]
    return datetime.datetime.strptime(s, '%Y-%m-%dT%H:%M:%S') if 'T' in s else datetime.datetime.strptime(s[:10], '%Y-%m-%d')


def resv_advanced_ops(H, op, q, R):
    d = H.data
    h = d['hotel']
    if op == 'FetchRoomSetup':
        rooms = [rm for rm in d['rooms'] if (not q.a('RoomType') or rm['roomType'] == q.a('RoomType')) and (not q.a('RoomNumber') or rm['number'] == q.a('RoomNumber'))]
        return {'Result': ok(), 'RoomSetup': [{'RoomNumber': rm['number'], 'RoomType': rm['roomType'], 'SuiteType': rm.get('suiteType'),
                                               'MaximumOccupancy': rm.get('maxOccupancy', 2)} for rm in rooms]}
    if op == 'FetchRoomStatus':
        rooms = [rm for rm in d['rooms'] if not q.a('RoomNumber') or rm['number'] == q.a('RoomNumber')]
        out = []
        for rm in rooms:
            occupied = any(b.get('room') == rm['number'] and b['status'] == 'INHOUSE' for b in d['bookings'])
            out.append({'RoomNumber': rm['number'], 'RoomType': rm['roomType'], 'Floor': rm.get('floor'), 'RoomStatus': rm.get('status', 'CLEAN'),
                        'HouseKeepingStatus': rm.get('status', 'CLEAN'), 'FrontOfficeStatus': 'OCC' if occupied else 'VAC',
                        'RoomDescription': rm.get('description'), 'MaxOccupancy': rm.get('maxOccupancy', 2)})
        return {'Result': ok(), 'RoomStatus': out}
    resv = q.t('ReservationRequest/ReservationID') or q.t('ReservationRequest/ReservationID/UniqueID') or q.t('ResvNameId') or q.t('ReservationID')
    b = H.booking(resv)
    if b is None:
        return {'Result': fail('No booking %s' % resv)}
    if op == 'Invoice':
        lines = b.get('folio', [])
        total = round(sum(x['amount'] for x in lines), 2)
        return {'Result': ok(), 'Invoice': [{'FolioViewNo': 1, 'CurrentBalance': {'currencyCode': h['currency'], 'Value': total},
                                            'BillItems': [{'Description': x['description'], 'TransactionCode': x.get('code'),
                                                           'Amount': {'currencyCode': h['currency'], 'Value': x['amount']}, 'Date': x['date']} for x in lines]}]}
    if op == 'PayRouting':
        return {'Result': ok(), 'PayRoutings': [{'Window': r['window'], 'Owner': r.get('owner'), 'RoutingInstruction': r.get('instruction')}
                                               for r in b.get('routings', [])]}
    R()
    if op == 'CheckIn':
        if not b.get('room'):
            return {'Result': fail('No room assigned')}
        b['status'] = 'INHOUSE'
        return {'Result': ok(), 'CheckInComplete': {'Room': {'RoomNumber': b['room']},
                                                    'KeyTrack': {'Key1Track': 'K1-%s' % b['room']}}}
    if op == 'CancelCheckIn':
        b['status'] = 'RESERVED'
        return {'Result': ok()}
    if op == 'CheckOut':
        b['status'] = 'CHECKEDOUT'
        return {'Result': ok()}
    if op == 'AssignRoom':
        wanted = q.a('RoomNoRequested') or q.t('RoomNoRequested')
        b['room'] = wanted
        return {'Result': ok(), 'RoomNoAssigned': wanted}
    if op in ('MakePayment', 'PostCharge'):
        posting = q.c('Posting')
        amount = posting.t('Charge') or posting.a('Charge') or q.t('Charge') or '0'
        amount = float(amount)
        line = {'id': H.new_id(), 'amount': -amount if op == 'MakePayment' else amount,
                'description': posting.a('ShortInfo') or posting.t('ShortInfo') or op, 'date': day(0)}
        b.setdefault('folio', []).append(line)
        return {'Result': ok([('TRANSACTIONID', line['id'])])}
    return None


def information_ops(H, op, q, R):
    if op == 'QueryLov':
        ident = q.t('LovQuery2/LovIdentifier') or q.t('LovQuery/LovIdentifier')
        d = H.data
        if ident == 'ROOMTYPES':
            values = [[rt['code'], rt['description']] for rt in d['roomTypes']]
        else:
            values = d['lov'].get(ident)
        if values is None:
            return {'Result': fail('Unknown list %s' % ident)}
        return {'Result': ok(), 'LovQueryResult': [{'LovValue': [{'Value': v, 'description': t} for v, t in values]}]}
    return None


def availability_ops(H, op, q, R):
    if op == 'Availability':
        d = H.data
        h = d['hotel']
        start = parse_dt(q.t('AvailRequestSegment/StayDateRange/StartDate') or day(0).isoformat())
        stays = []
        for rt in d['roomTypes']:
            booked = sum(1 for b in d['bookings'] if b['roomType'] == rt['code'] and b['arrival'] <= start + datetime.timedelta(hours=23) < b['departure'])
            free = sum(1 for rm in d['rooms'] if rm['roomType'] == rt['code']) - booked
            stays.append({'RoomTypes': [{'roomTypeCode': rt['code'], 'numberOfUnits': free}],
                          'RoomRates': [{'roomTypeCode': rt['code'], 'ratePlanCode': 'RACK',
                                         'Rates': [{'Base': {'currencyCode': h['currency'], 'Value': rt['rate']}, 'effectiveDate': start}]}],
                          'TimeSpan': {'StartDate': start, 'EndDate': start + datetime.timedelta(days=1)}})
        return {'Result': ok(), 'AvailResponseSegments': [{'RoomStayList': stays}]}
    return None


# on-site action names that the cloud path sends under the interface's own method names
ALIASES = {'FetchPrivacy': 'FetchPrivacyOption', 'InsertUpdatePrivacy': 'InsertUpdatePrivacyOption', 'DeletePrivacy': 'DeletePrivacyOption',
           'AssignRoomAdv': 'AssignRoom'}

OPS = {'Name': name_ops, 'Reservation': reservation_ops, 'ResvAdvanced': resv_advanced_ops, 'Information': information_ops,
       'Availability': availability_ops}


class Handler(http.server.BaseHTTPRequestHandler):
    def log_message(self, fmt, *args):
        if os.environ.get('OPERA_STUB_VERBOSE'):
            sys.stderr.write(fmt % args + '\n')

    def send(self, code, body, ctype='text/xml; charset=utf-8'):
        data = body.encode('utf-8')
        self.send_response(code)
        self.send_header('Content-Type', ctype)
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        if self.path.startswith('/writes'):
            with self.server.hotel.lock:
                return self.send(200, json.dumps(self.server.hotel.writes), 'application/json')
        self.send(404, 'not found', 'text/plain')

    def do_POST(self):
        H = self.server.hotel
        raw = self.rfile.read(int(self.headers.get('Content-Length') or 0))
        path = self.path.split('?')[0].rstrip('/')
        svc = path.split('/')[-1]
        branch = 'asmx' if svc.endswith('.asmx') else 'post'
        svc = svc[:-5] if branch == 'asmx' else svc
        action = (self.headers.get('SOAPAction') or '').strip('"')
        op = action.split('#')[-1]
        op = ALIASES.get(op, op)
        try:
            env = ET.fromstring(raw)
            body = next(ch for ch in env if local(ch.tag) == 'Body')
            root = body[0]
        except Exception as e:
            return self.send(400, fault('Unreadable request: %s' % e))
        fn = OPS.get(svc)
        if fn is None:
            return self.send(404, fault('No service %s' % svc))
        q = Req(root)
        if os.environ.get('OPERA_STUB_DUMP'):
            H.dumped = getattr(H, 'dumped', 0) + 1
            with open(os.path.join(os.environ['OPERA_STUB_DUMP'], '%03d_%s_%s.xml' % (H.dumped, op, branch)), 'wb') as f:
                f.write(raw)
        # The cloud path sends the OWS account in WS-Security, the on-site path in the OGHeader:
        # .NET's WCF client writes the header's properties, Mono's its fields (userNameField...).
        head = Req(next((ch for ch in env if local(ch.tag) == 'Header'), None))
        if branch == 'post':
            cred = head.c('UsernameToken')
            account = (cred.t('Username'), cred.t('Password'))
        else:
            cred = head.c('OGHeader/Authentication/UserCredentials') or head.c('OGHeader/authenticationField/userCredentialsField')
            account = (cred.t('UserName') or cred.t('userNameField'), cred.t('UserPassword') or cred.t('userPasswordField'))
        with H.lock:
            try:
                if account != self.server.account:
                    obj = {'Result': fail('Invalid OWS user name or password')}
                else:
                    obj = fn(H, op, q, lambda: H.record(svc, op, branch, q))
            except Exception as e:
                return self.send(500, fault('%s failed: %r' % (op, e)))
            if obj is None or op not in self.server.writer.shapes[svc]['_ops']:
                return self.send(500, fault('Operation %s is not answered by this stand-in' % op))
        qualified = root.tag.startswith('{')
        self.send(200, self.server.writer.reply(svc, op, obj, qualified))


def fault(text):
    return ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="%s"><soap:Body><soap:Fault>'
            '<faultcode>soap:Server</faultcode><faultstring>%s</faultstring></soap:Fault></soap:Body></soap:Envelope>' % (SOAP, escape(text)))


def main():
    ap = argparse.ArgumentParser(description='OPERA OWS 5.1 stand-in')
    ap.add_argument('--port', type=int, default=int(os.environ.get('OPERA_PORT', '18012')))
    ap.add_argument('--data', default=os.path.join(HERE, 'hotel.json'))
    ap.add_argument('--ows-user', required=True)
    ap.add_argument('--ows-password', required=True)
    ap.add_argument('--writes', default=os.environ.get('OPERA_STUB_WRITES', '/tmp/opera-stub-writes.json'))
    args = ap.parse_args()
    server = http.server.ThreadingHTTPServer(('127.0.0.1', args.port), Handler)
    server.hotel = Hotel(args.data, args.writes)
    server.account = (args.ows_user, args.ows_password)
    with open(os.path.join(HERE, 'ows_shapes.json')) as f:
        server.writer = Writer(json.load(f))
    sys.stderr.write('opera stand-in on 127.0.0.1:%d\n' % args.port)
    server.serve_forever()


if __name__ == '__main__':
    main()
