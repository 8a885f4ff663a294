#!/usr/bin/env python3
"""Stand-in for Microsoft SQL Server (the program's local database, VeldariaSync).

A TDS 7.4 (SQL Server wire protocol) listener on 127.0.0.1 that answers what
System.Data.SqlClient sends: pre-login (no encryption), login (SQL authentication,
any user and password; Mono's client itself refuses integrated security without
Kerberos), SQL batches, RPC calls (sp_executesql with parameters,
sp_reset_connection), transaction-manager requests and attention. Each statement
is translated from the T-SQL the program sends to SQLite's dialect and run by
SQLite (Python's sqlite3), which keeps the data in one file. Results go back with
the SQL Server column types taken from the declared column types.

    python3 stubs/sqlserver/sqlserver.py --port 14330 --data /tmp/veldaria.sqlite
"""
import argparse
import datetime as dt
import decimal
import math
import os
import re
import socket
import socketserver
import sqlite3
import struct
import threading
import uuid

D = decimal.Decimal
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])  # SQL_Latin1_General_CP1_CI_AS
DATA = None
SESSIONS = {}
DATABASES = ['master', 'tempdb', 'model', 'msdb']
LOCK = threading.Lock()
DONE, DONEPROC, DONEINPROC = 0xFD, 0xFE, 0xFF
CMD = {'SELECT': 0xC1, 'INSERT': 0xC3, 'DELETE': 0xC4, 'UPDATE': 0xC5}


class SqlError(Exception):
    def __init__(self, number, message, cls=16):
        super().__init__(message)
        self.number, self.message, self.cls = number, message, cls


# ---------------------------------------------------------------- T-SQL text
TOKEN = re.compile(r"""(?P<ws>\s+|--[^\n]*|/\*.*?\*/)|(?P<str>[Nn]?'(?:[^']|'')*')
 |(?P<br>\[(?:[^\]]|\]\])*\])|(?P<dq>"(?:[^"]|"")*")|(?P<num>(?:\d+\.?\d*|\.\d+)(?:[eE][+-]?\d+)?)
 |(?P<word>@@?[\w$#]+|[\w$#]+)|(?P<op><>|!=|>=|<=|\|\||[^\s\w])""", re.S | re.X)
STMT_KW = {'SELECT', 'INSERT', 'UPDATE', 'DELETE', 'CREATE', 'ALTER', 'DROP', 'USE', 'SET', 'IF', 'ELSE',
           'BEGIN', 'END', 'BACKUP', 'DBCC', 'KILL', 'DECLARE', 'EXEC', 'EXECUTE', 'COMMIT', 'ROLLBACK'}
FUNCS = {'GETDATE': '_getdate', 'GETUTCDATE': '_getutcdate', 'SCOPE_IDENTITY': '_scope_identity',
         'NEWID': '_newid', 'DATEADD': '_dateadd', 'DATEDIFF': '_datediff'}
HINTS = {'_getdate': 'datetime', '_getutcdate': 'datetime', '_dateadd': 'datetime', '_datediff': 'int',
         'count': 'int', 'db_id': 'int', '_scope_identity': 'numeric(38,0)', '_identity': 'numeric(38,0)',
         '_newid': 'uniqueidentifier'}


def tokenize(sql):
    out = []
    for m in TOKEN.finditer(sql):
        k, v = m.lastgroup, m.group()
        if k == 'ws':
            continue
        if k == 'str':
            v = v[v.index("'") + 1:-1].replace("''", "'")
        elif k == 'br':
            k, v = 'id', v[1:-1].replace(']]', ']')
        elif k == 'dq':
            k, v = 'id', v[1:-1].replace('""', '"')
        out.append((k, v))
    return out


def up(t):
    return t[1].upper() if t and t[0] == 'word' else None


def literal(v):
    if v is None:
        return 'NULL'
    if isinstance(v, (int, float)):
        return repr(v)
    if isinstance(v, bytes):
        return "X'%s'" % v.hex()
    return "'%s'" % str(v).replace("'", "''")


def emit(tokens, inline=None):
    parts = []
    for k, v in tokens:
        if k == 'id':
            parts.append('"%s"' % v.replace('"', '""'))
        elif k == 'str':
            parts.append(literal(v))
        elif inline is not None and k == 'word' and v.startswith('@') and not v.startswith('@@'):
            parts.append(literal(inline.get(v[1:])))
        else:
            parts.append(v)
    return ' '.join(parts)


def match(t, i):
    depth = 0
    for j in range(i, len(t)):
        if t[j] == ('op', '('):
            depth += 1
        elif t[j] == ('op', ')'):
            depth -= 1
            if depth == 0:
                return j
    raise SqlError(102, "Incorrect syntax near '('.")


def top_level(t, start, end, pred):
    depth = 0
    for j in range(start, end):
        if t[j] == ('op', '('):
            depth += 1
        elif t[j] == ('op', ')'):
            depth -= 1
        elif depth == 0 and pred(t[j]):
            return j
    return -1


def split_list(t):
    items, cur, depth = [], [], 0
    for tok in t:
        if tok == ('op', '('):
            depth += 1
        elif tok == ('op', ')'):
            depth -= 1
        if depth == 0 and tok == ('op', ','):
            items.append(cur)
            cur = []
        else:
            cur.append(tok)
    if cur:
        items.append(cur)
    return items


def type_text(t):
    return ''.join(v for k, v in t)


def split_statements(tokens):
    stmts, cur, depth, case = [], [], 0, 0
    for t in tokens:
        u = up(t)
        if t == ('op', '('):
            depth += 1
        elif t == ('op', ')'):
            depth -= 1
        if depth == 0 and t == ('op', ';'):
            if cur:
                stmts.append(cur)
            cur = []
            continue
        if u == 'CASE':
            case += 1
        elif u == 'END' and case:
            case -= 1
            cur.append(t)
            continue
        if depth == 0 and not case and u in STMT_KW and cur and not continues(cur, u):
            stmts.append(cur)
            cur = []
        cur.append(t)
    if cur:
        stmts.append(cur)
    return stmts


def continues(cur, u):
    first, last = up(cur[0]), up(cur[-1])
    if u == 'SELECT' and last in ('UNION', 'ALL', 'EXCEPT', 'INTERSECT'):
        return True
    if u == 'SELECT' and first == 'INSERT':
        return top_level(cur, 0, len(cur), lambda x: up(x) in ('VALUES', 'SELECT')) < 0
    if u == 'SET' and first == 'UPDATE':
        return top_level(cur, 0, len(cur), lambda x: up(x) == 'SET') < 0
    return False


def parse_block(stmts, i, until_end):
    nodes = []
    while i < len(stmts):
        if up(stmts[i][0]) == 'END':
            if until_end:
                return nodes, i + 1
            raise SqlError(102, "Incorrect syntax near 'END'.")
        node, i = parse_node(stmts, i)
        nodes.append(node)
    if until_end:
        raise SqlError(102, "Incorrect syntax near 'BEGIN'.")
    return nodes, i


def parse_node(stmts, i):
    s = stmts[i]
    u = up(s[0])
    if u == 'BEGIN' and (len(s) == 1 or up(s[1]) not in ('TRAN', 'TRANSACTION')):
        body, i = parse_block(stmts, i + 1, True)
        return ('block', body), i
    if u == 'IF':
        if i + 1 >= len(stmts):
            raise SqlError(102, "Incorrect syntax near 'IF'.")
        then, j = parse_node(stmts, i + 1)
        other = None
        if j < len(stmts) and up(stmts[j][0]) == 'ELSE':
            other, j = parse_node(stmts, j + 1)
        return ('if', s[1:], then, other), j
    return ('stmt', s), i + 1


def chain_tokens(parts, sysrefs):
    low = [p.lower() for p in parts]
    if len(parts) >= 2 and low[-2] in ('sys', 'information_schema'):
        name = ('sys_' if low[-2] == 'sys' else 'information_schema_') + low[-1]
        sysrefs.add(name)
        return [('id', name)]
    if len(parts) >= 3 and low[1] in ('dbo', ''):
        parts = parts[2:]
    elif len(parts) >= 2 and low[0] == 'dbo':
        parts = parts[1:]
    res = []
    for n, p in enumerate(parts):
        if n:
            res.append(('op', '.'))
        res.append(('op', '*') if p == '*' else ('id', p))
    return res


def translate(tokens):
    """T-SQL tokens of one SELECT/INSERT/UPDATE/DELETE -> SQLite tokens and referenced system views."""
    t, out, i, depth, limits, returning, sysrefs = list(tokens), [], 0, 0, {}, None, set()
    first = up(t[0])
    while i < len(t):
        k, v = t[i]
        u = v.upper() if k == 'word' else None
        nxt = t[i + 1] if i + 1 < len(t) else None
        if k in ('word', 'id') and nxt == ('op', '.') and not v.startswith('@'):
            parts, j = [v], i
            while j + 1 < len(t) and t[j + 1] == ('op', '.') and j + 2 < len(t):
                if t[j + 2][0] in ('word', 'id') or t[j + 2] == ('op', '*'):
                    parts.append(t[j + 2][1])
                    j += 2
                elif t[j + 2] == ('op', '.'):
                    parts.append('')
                    j += 1
                else:
                    break
            out.extend(chain_tokens(parts, sysrefs))
            i = j + 1
            continue
        if u == '@@IDENTITY':
            out.append(('word', '_identity()'))
        elif u == '@@SPID':
            out.append(('word', '_spid()'))
        elif k == 'word' and v.startswith('@'):
            out.append(('word', v.lower()))
        elif k == 'word' and nxt == ('op', '(') and u in ('CONVERT', 'CAST'):
            close = match(t, i + 1)
            if u == 'CONVERT':
                comma = top_level(t, i + 2, close, lambda x: x == ('op', ','))
                t[i:comma + 1] = [('word', '_cv'), ('op', '('), ('str', type_text(t[i + 2:comma])), ('op', ',')]
            else:
                as_ = max(j for j in range(i + 2, close) if up(t[j]) == 'AS')
                t[i:close + 1] = ([('word', '_cv'), ('op', '('), ('str', type_text(t[as_ + 1:close])), ('op', ',')]
                                  + t[i + 2:as_] + [('op', ')')])
            continue
        elif k == 'word' and nxt == ('op', '(') and u in FUNCS:
            if u in ('DATEADD', 'DATEDIFF') and i + 2 < len(t):
                t[i + 2] = ('str', t[i + 2][1].lower())
            out.append(('word', FUNCS[u]))
        elif u == 'TOP' and out and up(out[-1]) in ('SELECT', 'DISTINCT'):
            if nxt == ('op', '('):
                limits[depth], i = t[i + 2][1], i + 4
            else:
                limits[depth], i = nxt[1], i + 2
            if i < len(t) and up(t[i]) == 'PERCENT':
                raise SqlError(102, "Incorrect syntax near 'PERCENT'.")
            continue
        elif u == 'OUTPUT' and depth == 0 and first in ('INSERT', 'UPDATE', 'DELETE'):
            j, returning = i + 1, []
            while j < len(t) and up(t[j]) not in ('VALUES', 'SELECT', 'DEFAULT', 'WHERE', 'FROM', 'INTO'):
                if up(t[j]) in ('INSERTED', 'DELETED') and j + 1 < len(t) and t[j + 1] == ('op', '.'):
                    j += 2
                    continue
                returning.append(t[j])
                j += 1
            i = j
            continue
        elif k == 'op' and v in ('(', ')'):
            if v == '(':
                depth += 1
            else:
                if depth in limits:
                    out += [('word', 'LIMIT'), ('num', limits.pop(depth))]
                depth -= 1
            out.append((k, v))
        else:
            out.append((k, v))
        i += 1
    if 0 in limits:
        out += [('word', 'LIMIT'), ('num', limits.pop(0))]
    if returning:
        out += [('word', 'RETURNING')] + returning
    return out, sysrefs


def hints_for(out):
    """SQL Server types of top-level select items that are expressions (functions, conversions)."""
    s = top_level(out, 0, len(out), lambda x: up(x) == 'SELECT')
    if s < 0:
        return None
    e = top_level(out, s + 1, len(out), lambda x: up(x) in ('FROM', 'WHERE', 'ORDER', 'GROUP', 'LIMIT', 'UNION'))
    items = split_list(out[s + 1:e if e >= 0 else len(out)])
    if items and up(items[0][0]) == 'DISTINCT':
        items[0] = items[0][1:]
    res = []
    for it in items:
        f = it[0][1].lower() if it and it[0][0] == 'word' else ''
        res.append(it[2][1] if f == '_cv' and len(it) > 2 else HINTS.get(f))
    return res


# ---------------------------------------------------------------- types and values
def coltype(decl):
    """Declared type -> (kind, size/precision, scale) as SQL Server sends it, or None if unknown."""
    d = (decl or '').lower().strip()
    m = re.match(r'([a-z_ ]*[a-z_])\s*(?:\(\s*(\w+)\s*(?:,\s*(\d+))?\s*\))?', d)
    if not m:
        return None
    base, a1, a2 = m.group(1).strip(), m.group(2), m.group(3)
    if base in ('int', 'integer'):
        return ('int', 4)
    if base in ('bigint', 'smallint', 'tinyint'):
        return ('int', {'bigint': 8, 'smallint': 2, 'tinyint': 1}[base])
    if base == 'bit':
        return ('bit', 1)
    if base in ('decimal', 'numeric', 'dec'):
        return ('decimal', int(a1) if a1 else 18, int(a2) if a2 else 0)
    if base in ('money', 'smallmoney'):
        return ('money', 19, 4)
    if base in ('float', 'double', 'double precision'):
        return ('float', 8)
    if base == 'real':
        return ('float', 4)
    if base in ('datetime', 'smalldatetime', 'datetime2', 'date', 'datetimeoffset'):
        return ('datetime', 8)
    if base == 'uniqueidentifier':
        return ('guid', 16)
    if base in ('varbinary', 'binary', 'image', 'blob', 'timestamp', 'rowversion'):
        return ('bin', int(a1) if a1 and a1.isdigit() and int(a1) <= 8000 else -1)
    if base in ('char', 'nchar', 'varchar', 'nvarchar', 'text', 'ntext', 'xml', 'sysname', 'clob'):
        n = int(a1) if a1 and a1.isdigit() else (128 if base == 'sysname' else (1 if base in ('char', 'nchar', 'varchar', 'nvarchar') and d == base else -1))
        return ('nvarchar', n if 0 < n <= 4000 else -1)
    return None


def is_text(decl):
    return (coltype(decl) or ('nvarchar',))[0] == 'nvarchar'


def infer(values):
    kinds = {type(v) for v in values if v is not None}
    if not kinds or kinds <= {bool, int}:
        ints = [v for v in values if v is not None]
        return ('int', 4) if all(-2 ** 31 <= v < 2 ** 31 for v in ints) else ('int', 8)
    if kinds <= {int, float, bool}:
        return ('float', 8)
    if kinds == {bytes}:
        return ('bin', -1)
    return ('nvarchar', -1)


MONTHS = {m: i + 1 for i, m in enumerate(['jan', 'feb', 'mar', 'apr', 'may', 'jun', 'jul', 'aug', 'sep', 'oct', 'nov', 'dec'])}
TIME_RE = re.compile(r'(\d{1,2}):(\d{2})(?::(\d{2})(?:[.:](\d{1,7}))?)?\s*([AaPp][Mm])?|(\d{1,2})\s*([AaPp][Mm])')


def parse_datetime(s):
    s = str(s).strip()
    if s == '':
        return dt.datetime(1900, 1, 1)
    h = mi = sec = us = 0
    m = TIME_RE.search(s)
    if m:
        if m.group(6):
            h, ampm = int(m.group(6)), m.group(7)
        else:
            h, mi, sec, ampm = int(m.group(1)), int(m.group(2)), int(m.group(3) or 0), m.group(5)
            frac = m.group(4) or ''
            us = (int(frac.ljust(6, '0')[:6]) if s[m.start(4) - 1] == '.' else int(frac) * 1000) if frac else 0
        if ampm:
            h = h % 12 + (12 if ampm.lower() == 'pm' else 0)
        s = (s[:m.start()] + ' ' + s[m.end():]).strip().rstrip('T').strip()
    y = mo = d = None
    pats = [(r'(\d{4})[-/.](\d{1,2})[-/.](\d{1,2})T?', 'ymd'), (r'(\d{4})(\d{2})(\d{2})', 'ymd'),
            (r'(\d{1,2})[-/.](\d{1,2})[-/.](\d{2,4})', 'mdy'), (r'(\d{1,2})\s+([A-Za-z]+)\.?,?\s+(\d{4})', 'dby'),
            (r'([A-Za-z]+)\.?\s+(\d{1,2}),?\s+(\d{4})', 'bdy')]
    for pat, order in pats:
        dm = re.fullmatch(pat, s)
        if dm:
            parts = dict(zip(order, dm.groups()))
            b = parts.get('b')
            mo = MONTHS.get(b[:3].lower()) if b else int(parts['m'])
            y, d = int(parts['y']), int(parts['d'])
            if y < 100:
                y += 2000 if y < 50 else 1900
            break
    if s == '':
        y, mo, d = 1900, 1, 1
    try:
        value = dt.datetime(y, mo, d, h, mi, sec, us)
    except (TypeError, ValueError):
        raise SqlError(241, 'Conversion failed when converting date and/or time from character string.')
    if value.year < 1753:
        raise SqlError(242, 'The conversion of a nvarchar data type to a datetime data type resulted in an out-of-range value.')
    return value


def fmt_datetime(v):
    return v.strftime('%Y-%m-%d %H:%M:%S.') + '%03d' % (v.microsecond // 1000)


def to_datetime(v):
    if isinstance(v, dt.datetime):
        return v
    if isinstance(v, (int, float)):
        return dt.datetime(1900, 1, 1) + dt.timedelta(days=v)
    return parse_datetime(v)


def text_of(v):
    if isinstance(v, float):
        return repr(v)[:-2] if repr(v).endswith('.0') else repr(v)
    if isinstance(v, bytes):
        return v.decode('utf-16-le', 'replace')
    return str(v)


def convert(typ, v, *style):
    """T-SQL CONVERT/CAST and the implicit conversion done when a value is stored in a typed column."""
    ct = coltype(typ)
    if v is None or ct is None:
        return v
    kind, name = ct[0], typ.split('(')[0].strip().lower()
    if kind in ('int', 'bit'):
        if isinstance(v, str):
            s = v.strip()
            if kind == 'bit' and s.lower() in ('true', 'false'):
                return int(s.lower() == 'true')
            if s == '':
                return 0
            if not re.fullmatch(r'[+-]?\d+', s):
                raise SqlError(245, "Conversion failed when converting the nvarchar value '%s' to data type %s." % (v, name))
            n = int(s)
        else:
            n = int(v)
        if kind == 'bit':
            return int(n != 0)
        if not -2 ** (ct[1] * 8 - 1) <= n < 2 ** (ct[1] * 8 - 1):
            raise SqlError(8115, 'Arithmetic overflow error converting expression to data type %s.' % name)
        return n
    if kind in ('decimal', 'money'):
        try:
            q = D(v.strip() if isinstance(v, str) else repr(v)).quantize(D(1).scaleb(-ct[2]), decimal.ROUND_HALF_UP)
        except decimal.InvalidOperation:
            raise SqlError(8114, 'Error converting data type nvarchar to numeric.')
        if q.adjusted() >= ct[1] - ct[2]:
            raise SqlError(8115, 'Arithmetic overflow error converting nvarchar to data type numeric.')
        return int(q) if ct[2] == 0 else float(q)
    if kind == 'float':
        try:
            f = float(v.strip() or 0) if isinstance(v, str) else float(v)
        except ValueError:
            raise SqlError(8114, 'Error converting data type nvarchar to float.')
        return struct.unpack('<f', struct.pack('<f', f))[0] if ct[1] == 4 else f
    if kind == 'datetime':
        return fmt_datetime(to_datetime(v))
    if kind == 'guid':
        try:
            return str(uuid.UUID(str(v))).upper()
        except ValueError:
            raise SqlError(8169, 'Conversion failed when converting from a character string to uniqueidentifier.')
    if kind == 'bin':
        return v if isinstance(v, bytes) else str(v).encode('utf-16-le')
    s = text_of(v)
    return s[:ct[1]] if ct[1] > 0 else s


def u16str(s):
    b = s.encode('utf-16-le')
    return struct.pack('<H', len(b) // 2) + b


def bstr(s):
    b = s.encode('utf-16-le')
    return bytes([len(b) // 2]) + b


def typeinfo(ct):
    kind = ct[0]
    if kind == 'int':
        return bytes([0x26, ct[1]])
    if kind == 'bit':
        return b'\x68\x01'
    if kind == 'float':
        return bytes([0x6D, ct[1]])
    if kind == 'decimal':
        return bytes([0x6A, 17, ct[1], ct[2]])
    if kind == 'money':
        return b'\x6E\x08'
    if kind == 'datetime':
        return b'\x6F\x08'
    if kind == 'guid':
        return b'\x24\x10'
    if kind == 'bin':
        return b'\xA5' + struct.pack('<H', ct[1] if ct[1] > 0 else 0xFFFF)
    return b'\xE7' + struct.pack('<H', ct[1] * 2 if ct[1] > 0 else 0xFFFF) + COLLATION


def cell(ct, v):
    kind = ct[0]
    if v is None:
        if kind in ('nvarchar', 'bin'):
            return b'\xff\xff' if ct[1] > 0 else b'\xff' * 8
        return b'\x00'
    if kind == 'int':
        n = convert('bigint', v)
        return bytes([ct[1]]) + n.to_bytes(ct[1], 'little', signed=ct[1] > 1)
    if kind == 'bit':
        return b'\x01' + bytes([convert('bit', v)])
    if kind == 'float':
        f = convert('float', v)
        return b'\x04' + struct.pack('<f', f) if ct[1] == 4 else b'\x08' + struct.pack('<d', f)
    if kind in ('decimal', 'money'):
        q = D(v.strip() if isinstance(v, str) else repr(v)).quantize(D(1).scaleb(-ct[2]), decimal.ROUND_HALF_UP)
        n = int(abs(q).scaleb(ct[2]))
        if kind == 'money':
            n = -n if q < 0 else n
            return b'\x08' + struct.pack('<iI', n >> 32, n & 0xFFFFFFFF)
        return b'\x11' + bytes([0 if q < 0 else 1]) + n.to_bytes(16, 'little')
    if kind == 'datetime':
        x = to_datetime(v)
        days = (x.date() - dt.date(1900, 1, 1)).days
        ticks = round((x.hour * 3600 + x.minute * 60 + x.second + x.microsecond / 1e6) * 300)
        if ticks >= 300 * 86400:
            days, ticks = days + 1, 0
        return b'\x08' + struct.pack('<iI', days, ticks)
    if kind == 'guid':
        return b'\x10' + uuid.UUID(str(v)).bytes_le
    b = (v if isinstance(v, bytes) else str(v).encode('utf-16-le')) if kind == 'bin' else text_of(v).encode('utf-16-le')
    if ct[1] > 0:
        return struct.pack('<H', len(b)) + b
    return struct.pack('<Q', len(b)) + (struct.pack('<I', len(b)) + b if b else b'') + b'\x00\x00\x00\x00'


# ---------------------------------------------------------------- RPC parameter values
def read_typeinfo(d, p):
    t = d[p]
    p += 1
    info = {'t': t}
    if t in (0x1F, 0x30, 0x32, 0x34, 0x38, 0x3A, 0x3B, 0x3C, 0x3D, 0x3E, 0x7A, 0x7F):
        info['len'] = {0x1F: 0, 0x30: 1, 0x32: 1, 0x34: 2, 0x38: 4, 0x3A: 4, 0x3B: 4, 0x3C: 8, 0x3D: 8,
                       0x3E: 8, 0x7A: 4, 0x7F: 8}[t]
    elif t in (0x24, 0x26, 0x68, 0x6D, 0x6E, 0x6F, 0x2F, 0x27, 0x2D, 0x25, 0x37, 0x3F, 0x6A, 0x6C):
        p += 1
        if t in (0x37, 0x3F, 0x6A, 0x6C):
            info['scale'] = d[p + 1]
            p += 2
        if t in (0x2F, 0x27):
            p += 5
    elif t in (0xA5, 0xA7, 0xAD, 0xAF, 0xE7, 0xEF):
        info['max'] = struct.unpack_from('<H', d, p)[0]
        p += 2 + (5 if t in (0xA7, 0xAF, 0xE7, 0xEF) else 0)
    elif t in (0x22, 0x23, 0x63):
        p += 4 + (5 if t != 0x22 else 0)
    else:
        raise SqlError(8009, 'The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Data type 0x%02X is unknown.' % t)
    return info, p


def read_value(info, d, p):
    t = info['t']
    if 'len' in info:
        n = info['len']
    elif t in (0xA5, 0xA7, 0xAD, 0xAF, 0xE7, 0xEF):
        if info['max'] == 0xFFFF:
            total = struct.unpack_from('<Q', d, p)[0]
            p += 8
            if total == 0xFFFFFFFFFFFFFFFF:
                return None, p
            raw = bytearray()
            while True:
                c = struct.unpack_from('<I', d, p)[0]
                p += 4
                if c == 0:
                    break
                raw += d[p:p + c]
                p += c
            return decode_value(t, bytes(raw), info), p
        n = struct.unpack_from('<H', d, p)[0]
        p += 2
        if n == 0xFFFF:
            return None, p
    elif t in (0x22, 0x23, 0x63):
        n = struct.unpack_from('<I', d, p)[0]
        p += 4
        if n == 0xFFFFFFFF:
            return None, p
    else:
        n = d[p]
        p += 1
        if n == 0:
            return None, p
    return decode_value(t, d[p:p + n], info), p + n


def decode_value(t, b, info):
    n = len(b)
    if t in (0x30, 0x34, 0x38, 0x7F, 0x26):
        return int.from_bytes(b, 'little', signed=n > 1)
    if t in (0x32, 0x68):
        return int(b[0] != 0)
    if t in (0x3B, 0x3E, 0x6D):
        return struct.unpack('<f' if n == 4 else '<d', b)[0]
    if t in (0x3C, 0x7A, 0x6E):
        v = struct.unpack('<i', b)[0] if n == 4 else (struct.unpack('<i', b[:4])[0] << 32) | struct.unpack('<I', b[4:])[0]
        return float(D(v) / 10000)
    if t in (0x3D, 0x3A, 0x6F):
        if n == 4:
            days, mins = struct.unpack('<HH', b)
            v = dt.datetime(1900, 1, 1) + dt.timedelta(days=days, minutes=mins)
        else:
            days, ticks = struct.unpack('<iI', b)
            v = dt.datetime(1900, 1, 1) + dt.timedelta(days=days, milliseconds=round(ticks * 10 / 3))
        return fmt_datetime(v)
    if t in (0x37, 0x3F, 0x6A, 0x6C):
        q = D(int.from_bytes(b[1:], 'little')).scaleb(-info['scale']) * (1 if b[0] else -1)
        return int(q) if info['scale'] == 0 else float(q)
    if t == 0x24:
        return str(uuid.UUID(bytes_le=b)).upper()
    if t in (0xE7, 0xEF, 0x63):
        return b.decode('utf-16-le')
    if t in (0xA7, 0xAF, 0x23, 0x27, 0x2F):
        return b.decode('cp1252')
    return bytes(b)


# ---------------------------------------------------------------- dates
UNITS = {'year': 'year', 'yy': 'year', 'yyyy': 'year', 'quarter': 'quarter', 'qq': 'quarter', 'q': 'quarter',
         'month': 'month', 'mm': 'month', 'm': 'month', 'dayofyear': 'day', 'dy': 'day', 'y': 'day',
         'day': 'day', 'dd': 'day', 'd': 'day', 'week': 'week', 'wk': 'week', 'ww': 'week', 'weekday': 'weekday',
         'dw': 'weekday', 'hour': 'hour', 'hh': 'hour', 'minute': 'minute', 'mi': 'minute', 'n': 'minute',
         'second': 'second', 'ss': 'second', 's': 'second', 'millisecond': 'ms', 'ms': 'ms'}
SECONDS = {'hour': 3600, 'minute': 60, 'second': 1, 'ms': 0.001}


def unit(u):
    if str(u).lower() not in UNITS:
        raise SqlError(155, "'%s' is not a recognized datepart option." % u)
    return UNITS[str(u).lower()]


def dateadd(u, n, d):
    if n is None or d is None:
        return None
    u, n, x = unit(u), int(float(n)), to_datetime(d)
    if u in ('year', 'quarter', 'month'):
        months = x.year * 12 + x.month - 1 + n * {'year': 12, 'quarter': 3, 'month': 1}[u]
        y, m = divmod(months, 12)
        last = (dt.date(y + (m + 1) // 12, (m + 1) % 12 + 1, 1) - dt.timedelta(days=1)).day
        x = x.replace(year=y, month=m + 1, day=min(x.day, last))
    elif u in ('day', 'weekday', 'week'):
        x += dt.timedelta(days=n * (7 if u == 'week' else 1))
    else:
        x += dt.timedelta(seconds=n * SECONDS[u])
    return fmt_datetime(x)


def datediff(u, a, b):
    if a is None or b is None:
        return None
    u, a, b = unit(u), to_datetime(a), to_datetime(b)
    if u == 'year':
        return b.year - a.year
    if u == 'quarter':
        return b.year * 4 + (b.month - 1) // 3 - a.year * 4 - (a.month - 1) // 3
    if u == 'month':
        return b.year * 12 + b.month - a.year * 12 - a.month
    if u in ('day', 'weekday'):
        return (b.date() - a.date()).days
    if u == 'week':
        return ((b.date() - a.date()).days + (a.weekday() + 1) % 7 - (b.weekday() + 1) % 7) // 7
    step = SECONDS[u]

    def ticks(x):
        s = (x - dt.datetime(1900, 1, 1)).total_seconds()
        return math.floor(round(s / step, 6))
    return ticks(b) - ticks(a)


# ---------------------------------------------------------------- system views
SYS_COLS = {
    'sys_tables': 'name nvarchar(128) COLLATE NOCASE, object_id int, schema_id int, type char(2), type_desc nvarchar(60), '
                  'is_ms_shipped bit, create_date datetime, modify_date datetime',
    'sys_schemas': 'schema_id int, name nvarchar(128) COLLATE NOCASE',
    'sys_indexes': 'object_id int, name nvarchar(128) COLLATE NOCASE, index_id int, type tinyint, type_desc nvarchar(60)',
    'sys_partitions': 'partition_id bigint, object_id int, index_id int, partition_number int, rows bigint',
    'sys_allocation_units': 'allocation_unit_id bigint, type tinyint, type_desc nvarchar(60), container_id bigint, '
                            'total_pages bigint, used_pages bigint, data_pages bigint',
    'sys_sysfiles': 'fileid smallint, groupid smallint, size int, maxsize int, growth int, status int, perf int, '
                    'name nchar(128) COLLATE NOCASE, filename nchar(260)',
    'sys_dm_exec_sessions': 'session_id smallint, database_id smallint, login_name nvarchar(128), host_name nvarchar(128), '
                            'program_name nvarchar(128), status nvarchar(30)',
    'information_schema_columns': 'TABLE_CATALOG nvarchar(128), TABLE_SCHEMA nvarchar(128), TABLE_NAME nvarchar(128) COLLATE NOCASE, '
                                  'COLUMN_NAME nvarchar(128) COLLATE NOCASE, ORDINAL_POSITION int, COLUMN_DEFAULT nvarchar(4000), '
                                  'IS_NULLABLE varchar(3), DATA_TYPE nvarchar(128), CHARACTER_MAXIMUM_LENGTH int, '
                                  'NUMERIC_PRECISION tinyint, NUMERIC_SCALE int',
}


def db_id(name=None, sess=None):
    name = (name if name is not None else sess.db).lower()
    with LOCK:
        low = [x.lower() for x in DATABASES]
    return low.index(name) + 1 if name in low else None


def pages(nbytes):
    return (nbytes + 8191) // 8192


# ---------------------------------------------------------------- sessions
class Session:
    def __init__(self, sock, spid):
        self.sock, self.spid = sock, spid
        self.db = self.login_db = 'master'
        self.user = self.host = self.app = ''
        self.nocount, self.in_rpc, self.udf_error = False, False, None
        self.identity = self.scope_top = self.scope_rpc = None
        self.packet, self.tran = 4096, None
        self.conn = sqlite3.connect(DATA, timeout=30, isolation_level=None, check_same_thread=False)
        c = self.conn
        for name, n, fn in [('_cv', -1, convert), ('_getdate', 0, lambda: fmt_datetime(dt.datetime.now())),
                            ('_getutcdate', 0, lambda: fmt_datetime(dt.datetime.utcnow())),
                            ('_dateadd', 3, dateadd), ('_datediff', 3, datediff),
                            ('_scope_identity', 0, lambda: self.scope_rpc if self.in_rpc else self.scope_top),
                            ('_identity', 0, lambda: self.identity), ('_newid', 0, lambda: str(uuid.uuid4()).upper()),
                            ('_spid', 0, lambda: self.spid),
                            ('db_id', -1, lambda *a: db_id(a[0] if a else None, self))]:
            c.create_function(name, n, self.guard(fn))

    def guard(self, fn):
        def call(*a):
            try:
                return fn(*a)
            except SqlError as e:
                self.udf_error = e
                raise
        return call

    # -- replies
    def send(self, payload, ptype=0x04):
        size, n = self.packet - 8, 1
        chunks = [payload[i:i + size] for i in range(0, len(payload), size)] or [b'']
        for i, part in enumerate(chunks):
            last = i == len(chunks) - 1
            self.sock.sendall(struct.pack('>BBHHBB', ptype, 1 if last else 0, len(part) + 8, self.spid, n % 256, 0) + part)
            n += 1

    def done(self, token, status, cmd=0, count=0):
        self.out.append([token, status, cmd, count])

    def error(self, e):
        body = struct.pack('<iBB', e.number, 1, e.cls) + u16str(e.message) + bstr('VELDARIA-STANDIN') + bstr('') + struct.pack('<i', 1)
        self.out.append((b'\xAA' if e.cls > 10 else b'\xAB') + struct.pack('<H', len(body)) + body)

    def envchange(self, typ, new, old):
        body = bytes([typ]) + new + old
        self.out.append(b'\xE3' + struct.pack('<H', len(body)) + body)

    def flush(self):
        parts = []
        for n, p in enumerate(self.out):
            if isinstance(p, list):
                status = p[1] | (0x01 if n < len(self.out) - 1 else 0)
                p = bytes([p[0]]) + struct.pack('<HHQ', status, p[2], p[3])
            parts.append(p)
        self.out = []
        self.send(b''.join(parts))

    # -- main loop
    def serve(self):
        self.out = []
        while True:
            ptype, status, data = self.read_message()
            if ptype == 0x12:
                self.prelogin()
            elif ptype == 0x10:
                self.login(data)
            elif ptype == 0x06:
                self.done(DONE, 0x20)
            else:
                if status & 0x18:
                    self.reset()
                body = data[struct.unpack_from('<I', data)[0]:] if len(data) >= 4 else b''
                if ptype == 0x01:
                    self.batch(body.decode('utf-16-le'), {}, DONE)
                    if not any(isinstance(x, list) for x in self.out):
                        self.done(DONE, 0)
                elif ptype == 0x03:
                    self.rpc(body)
                elif ptype == 0x0E:
                    self.transaction(body)
                else:
                    self.error(SqlError(4002, 'The incoming tabular data stream (TDS) protocol stream is incorrect.', 20))
                    self.done(DONE, 0x02)
            if self.out:
                self.flush()

    def read_message(self):
        data, first = bytearray(), None
        while True:
            hdr = self.recv(8)
            first = first or (hdr[0], hdr[1])
            data += self.recv(struct.unpack('>H', hdr[2:4])[0] - 8)
            if hdr[1] & 0x01:
                return first[0], first[1], bytes(data)

    def recv(self, n):
        buf = bytearray()
        while len(buf) < n:
            chunk = self.sock.recv(n - len(buf))
            if not chunk:
                raise EOFError
            buf += chunk
        return bytes(buf)

    def prelogin(self):
        opts = [(0, bytes([15, 0, 0x07, 0xD0, 0, 0])), (1, b'\x02'), (2, b'\x00'), (4, b'\x00')]
        head, body = bytearray(), bytearray()
        for tok, val in opts:
            head += struct.pack('>BHH', tok, len(opts) * 5 + 1 + len(body), len(val))
            body += val
        self.send(bytes(head) + b'\xff' + bytes(body), 0x04)

    def login(self, d):
        self.packet = min(max(struct.unpack_from('<I', d, 8)[0] or 4096, 512), 32767)

        def field(i):
            off, ln = struct.unpack_from('<HH', d, 36 + 4 * i)
            return d[off:off + ln * 2].decode('utf-16-le')
        self.host, self.user, self.app, db = field(0), field(1), field(3), field(8)
        if d[25] & 0x80:
            self.user = 'NT AUTHORITY\\' + (os.environ.get('USER') or 'user')
        self.db = self.login_db = db or 'master'
        self.known(self.db)
        self.envchange(1, bstr(self.db), bstr('master'))
        self.envchange(7, bytes([5]) + COLLATION, b'\x00')
        self.envchange(2, bstr('us_english'), bstr(''))
        body = b'\x01' + bytes([0x74, 0, 0, 4]) + bstr('Microsoft SQL Server') + bytes([15, 0, 0x07, 0xD0])
        self.out.append(b'\xAD' + struct.pack('<H', len(body)) + body)
        self.envchange(4, bstr(str(self.packet)), bstr(str(self.packet)))
        self.done(DONE, 0)

    def known(self, name):
        with LOCK:
            if name.lower() not in [x.lower() for x in DATABASES]:
                DATABASES.append(name)
                self.conn.execute('INSERT INTO "__databases"(name) VALUES(?)', (name,))

    def reset(self):
        if self.db != self.login_db:
            self.envchange(1, bstr(self.login_db), bstr(self.db))
            self.db = self.login_db
        self.nocount = False

    # -- requests
    def rpc(self, d):
        p = 0
        while p < len(d):
            nl = struct.unpack_from('<H', d, p)[0]
            p += 2
            if nl == 0xFFFF:
                name = {10: 'sp_executesql', 11: 'sp_prepare', 12: 'sp_execute', 13: 'sp_prepexec'}.get(
                    struct.unpack_from('<H', d, p)[0], 'proc %d' % struct.unpack_from('<H', d, p)[0])
                p += 2
            else:
                name = d[p:p + nl * 2].decode('utf-16-le')
                p += nl * 2
            p += 2
            params = []
            try:
                while p < len(d) and d[p] not in (0x80, 0xFF):
                    pname = d[p + 1:p + 1 + d[p] * 2].decode('utf-16-le')
                    p += 2 + d[p] * 2
                    info, p = read_typeinfo(d, p)
                    value, p = read_value(info, d, p)
                    params.append((pname, value))
            except SqlError as e:
                self.error(e)
                self.done(DONEPROC, 0x02)
                return
            p += 1
            short = name.split('.')[-1].lower()
            if short == 'sp_executesql':
                values = {n.lstrip('@').lower(): v for n, v in params[2:]}
                self.in_rpc, self.scope_rpc = True, None
                try:
                    ok = self.batch(params[0][1] if params else '', values, DONEINPROC)
                finally:
                    self.in_rpc = False
                if ok:
                    self.out.append(b'\x79' + struct.pack('<i', 0))
                self.done(DONEPROC, 0 if ok else 0x02)
            elif short == 'sp_reset_connection':
                self.reset()
                self.done(DONEPROC, 0)
            else:
                self.error(SqlError(2812, "Could not find stored procedure '%s'." % name))
                self.done(DONEPROC, 0x02)

    def transaction(self, d):
        kind = struct.unpack_from('<H', d)[0]
        try:
            if kind == 5:
                self.conn.execute('BEGIN')
                self.tran = os.urandom(8)
                self.envchange(8, b'\x08' + self.tran, b'\x00')
            elif kind in (7, 8):
                if self.tran is None:
                    raise SqlError(3902, 'The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.')
                self.conn.execute('COMMIT' if kind == 7 else 'ROLLBACK')
                self.envchange(9 if kind == 7 else 10, b'\x00', b'\x08' + self.tran)
                self.tran = None
                name_len = d[2]
                if len(d) > 3 + name_len * 2 and d[3 + name_len * 2] & 0x01:
                    self.conn.execute('BEGIN')
                    self.tran = os.urandom(8)
                    self.envchange(8, b'\x08' + self.tran, b'\x00')
            else:
                raise SqlError(8522, 'Distributed transactions are not supported by this server.')
            self.done(DONE, 0)
        except (SqlError, sqlite3.Error) as e:
            self.error(e if isinstance(e, SqlError) else self.map_error(e))
            self.done(DONE, 0x02)

    def batch(self, sql, params, token):
        self.token = token
        try:
            nodes, _ = parse_block(split_statements(tokenize(sql)), 0, False)
            self.run(nodes, params)
            return True
        except SqlError as e:
            self.error(e)
            self.done(token, 0x02)
            return False

    def run(self, nodes, params):
        for node in nodes:
            if node[0] == 'stmt':
                self.statement(node[1], params)
            elif node[0] == 'block':
                self.run(node[1], params)
            else:
                out, sysrefs = translate(node[1])
                self.refresh_sys(sysrefs)
                row = self.execute('SELECT CASE WHEN (%s) THEN 1 ELSE 0 END' % emit(out), self.bind(out, params)).fetchone()
                branch = node[2] if row[0] else node[3]
                if branch:
                    self.run([branch], params)

    def execute(self, sql, params=()):
        self.udf_error = None
        try:
            return self.conn.execute(sql, params)
        except sqlite3.Error as e:
            raise self.map_error(e)

    def map_error(self, e):
        msg = str(e)
        if self.udf_error:
            return self.udf_error
        rules = [(r'no such table: (?:\w+\.)?(.+)', 208, "Invalid object name '%s'."),
                 (r'no such column: (\w+\.\w+)$', 4104, 'The multi-part identifier "%s" could not be bound.'),
                 (r'no such column: (?:.*\.)?(.+)', 207, "Invalid column name '%s'."),
                 (r'near "(.*)": syntax error', 102, "Incorrect syntax near '%s'."),
                 (r'table "?([^" ]+)"? already exists', 2714, "There is already an object named '%s' in the database."),
                 (r'index (\S+) already exists', 1913, "The operation failed because an index or statistics with name '%s' already exists."),
                 (r'UNIQUE constraint failed: (\S+)', 2627, "Violation of UNIQUE KEY constraint. Cannot insert duplicate key in object '%s'."),
                 (r'NOT NULL constraint failed: (\S+)', 515, "Cannot insert the value NULL into column '%s'; column does not allow nulls."),
                 (r'duplicate column name: (\S+)', 2705, "Column names in each table must be unique. Column name '%s' is specified more than once."),
                 (r'no such function: (\S+)', 195, "'%s' is not a recognized built-in function name."),
                 (r'(database is locked)', 1222, 'Lock request time out period exceeded (%s).')]
        for pat, number, text in rules:
            m = re.search(pat, msg)
            if m:
                return SqlError(number, text % m.group(1).split('$')[-1])
        return SqlError(50000, msg)

    def bind(self, out, params):
        values = {}
        for k, v in out:
            if k == 'word' and v.startswith('@') and not v.startswith('@@'):
                if v[1:] not in params:
                    raise SqlError(137, 'Must declare the scalar variable "%s".' % v)
                values[v[1:]] = params[v[1:]]
        return values

    # -- statements
    def statement(self, t, params):
        u = up(t[0])
        second = up(t[1]) if len(t) > 1 else None
        if u in ('SELECT', 'INSERT', 'UPDATE', 'DELETE'):
            return self.dml(t, params)
        if u == 'USE':
            name = t[1][1] if len(t) > 1 else ''
            self.known(name)
            self.envchange(1, bstr(name), bstr(self.db))
            self.db = name
        elif u == 'SET':
            if second == 'NOCOUNT':
                self.nocount = up(t[-1]) == 'ON'
        elif u == 'CREATE' and second == 'DATABASE':
            name = t[2][1]
            if db_id(name):
                raise SqlError(1801, "Database '%s' already exists. Choose a different database name." % name)
            self.known(name)
        elif u == 'CREATE' and second == 'TABLE':
            self.create_table(t)
        elif u == 'CREATE' and any(up(x) == 'INDEX' for x in t[1:4]):
            self.create_index(t)
        elif u == 'ALTER' and second == 'TABLE':
            self.alter_table(t)
        elif u == 'BACKUP':
            self.backup(t)
        elif u == 'DBCC':
            self.dbcc(t)
        elif u == 'KILL':
            self.kill(int(t[1][1]))
        elif u in ('COMMIT', 'ROLLBACK') or (u == 'BEGIN' and second in ('TRAN', 'TRANSACTION')):
            self.execute({'BEGIN': 'BEGIN', 'COMMIT': 'COMMIT', 'ROLLBACK': 'ROLLBACK'}[u])
        else:
            raise SqlError(102, "Incorrect syntax near '%s'." % t[0][1])
        self.done(self.token, 0)

    def dml(self, t, params):
        first = up(t[0])
        out, sysrefs = translate(t)
        self.refresh_sys(sysrefs)
        cur = self.execute(emit(out), self.bind(out, params))
        target = None
        if first in ('INSERT', 'UPDATE', 'DELETE'):
            j = 1 + (up(t[1]) in ('INTO', 'FROM'))
            parts = [t[j][1]]
            while j + 2 < len(t) and t[j + 1] == ('op', '.'):
                j += 2
                parts.append(t[j][1])
            target = parts[-1]
        if cur.description:
            try:
                rows = cur.fetchall()
            except sqlite3.Error as e:
                raise self.map_error(e)
            if first == 'SELECT':
                decls, hints = self.view_types(out, params), hints_for(out)
            else:
                info = {r[1].lower(): r[2] for r in self.execute('PRAGMA table_info("%s")' % target)}
                decls, hints = [info.get(d[0].lower()) for d in cur.description], None
            self.results(cur.description, rows, decls, hints)
            count = len(rows)
        else:
            count = cur.rowcount
        if first == 'INSERT' and count > 0 and self.has_identity(target):
            self.identity = self.execute('SELECT last_insert_rowid()').fetchone()[0]
            if self.in_rpc:
                self.scope_rpc = self.identity
            else:
                self.scope_top = self.identity
        counted = first in CMD and not self.nocount
        self.done(self.token, 0x10 if counted else 0, CMD.get(first, 0), max(count, 0) if counted else 0)

    def has_identity(self, table):
        return any(r[5] and r[2].upper() == 'INTEGER' for r in self.execute('PRAGMA table_info("%s")' % table))

    def view_types(self, out, params):
        try:
            self.conn.execute('DROP VIEW IF EXISTS temp."__tv"')
            self.conn.execute('CREATE TEMP VIEW "__tv" AS ' + emit(out, params))
            decls = [r[2] for r in self.conn.execute('PRAGMA temp.table_info("__tv")')]
            self.conn.execute('DROP VIEW temp."__tv"')
            return decls
        except sqlite3.Error:
            return None

    def results(self, description, rows, decls, hints):
        types = []
        for i, d in enumerate(description):
            ct = coltype(decls[i]) if decls and i < len(decls) else None
            if ct is None and hints and len(hints) == len(description) and hints[i]:
                ct = coltype(hints[i])
            col = [r[i] for r in rows]
            if ct is None:
                ct = infer(col)
            if ct[0] in ('nvarchar', 'bin') and 0 < ct[1] and any(v is not None and len(text_of(v)) > ct[1] for v in col):
                ct = (ct[0], -1)
            types.append(ct)
        meta = bytearray(b'\x81' + struct.pack('<H', len(types)))
        for d, ct in zip(description, types):
            meta += struct.pack('<IH', 0, 0x0001) + typeinfo(ct) + bstr(d[0])
        self.out.append(bytes(meta))
        for r in rows:
            self.out.append(b'\xD1' + b''.join(cell(ct, v) for ct, v in zip(types, r)))

    # -- DDL
    def table_name(self, t, i):
        parts = [t[i][1]]
        while i + 2 < len(t) and t[i + 1] == ('op', '.'):
            i += 2
            parts.append(t[i][1])
        return parts[-1], i + 1

    def column_def(self, item):
        name, rest = item[0][1], item[1:]
        j = 0
        while j < len(rest) and rest[j][0] in ('word', 'id') and up(rest[j]) not in (
                'IDENTITY', 'NULL', 'NOT', 'PRIMARY', 'UNIQUE', 'DEFAULT', 'CONSTRAINT', 'COLLATE', 'ROWGUIDCOL'):
            j += 1
        if j < len(rest) and rest[j] == ('op', '('):
            j = match(rest, j) + 1
        decl = ' '.join(v for k, v in rest[:j]).replace(' (', '(').replace(' )', ')').lower() or 'int'
        decl = re.sub(r'\s+', '', decl) if '(' in decl else decl
        flags = [up(x) for x in rest[j:]]
        identity = 'IDENTITY' in flags
        sql = '"%s" %s' % (name.replace('"', '""'), 'INTEGER PRIMARY KEY AUTOINCREMENT' if identity else decl)
        if not identity:
            if 'NOT' in flags:
                sql += ' NOT NULL'
            if 'DEFAULT' in flags:
                k = j + flags.index('DEFAULT') + 1
                dflt = rest[k:]
                sql += ' DEFAULT (%s)' % emit(translate(dflt if dflt[0] != ('op', '(') else dflt[1:match(dflt, 0)])[0])
            if is_text(decl):
                sql += ' COLLATE NOCASE'
            if 'PRIMARY' in flags:
                sql += ' PRIMARY KEY'
            elif 'UNIQUE' in flags:
                sql += ' UNIQUE'
        seed = None
        if identity:
            k = j + flags.index('IDENTITY') + 1
            if k < len(rest) and rest[k] == ('op', '('):
                seed = int(rest[k + 1][1])
        return name, sql, identity, seed

    def create_table(self, t):
        name, i = self.table_name(t, 2)
        close = match(t, i)
        cols, pk, indexes, identity = [], [], [], None
        for item in split_list(t[i + 1:close]):
            if up(item[0]) == 'CONSTRAINT':
                item = item[2:]
            head = up(item[0])
            if head in ('PRIMARY', 'UNIQUE', 'INDEX'):
                o = next(n for n, x in enumerate(item) if x == ('op', '('))
                keys = [x[1] for x in item[o + 1:match(item, o)] if x[0] in ('word', 'id') and up(x) not in ('ASC', 'DESC')]
                if head == 'PRIMARY':
                    pk = keys
                elif head == 'UNIQUE':
                    cols.append('UNIQUE (%s)' % ', '.join('"%s"' % k for k in keys))
                else:
                    indexes.append((item[1][1], keys, False))
            elif head in ('FOREIGN', 'CHECK'):
                continue
            else:
                col, sql, ident, seed = self.column_def(item)
                cols.append(sql)
                if ident:
                    identity = (col, seed)
        if pk and not (identity and [k.lower() for k in pk] == [identity[0].lower()]):
            cols.append('PRIMARY KEY (%s)' % ', '.join('"%s"' % k for k in pk))
        self.execute('CREATE TABLE "%s" (%s)' % (name, ', '.join(cols)))
        if identity and identity[1] not in (None, 1):
            self.execute('INSERT INTO sqlite_sequence(name, seq) VALUES(?, ?)', (name, identity[1] - 1))
        for iname, keys, unique in indexes:
            self.execute('CREATE %sINDEX "%s$%s" ON "%s" (%s)' % ('UNIQUE ' if unique else '', name, iname, name,
                                                                ', '.join('"%s"' % k for k in keys)))
        self.triggers(name)

    def create_index(self, t):
        unique = any(up(x) == 'UNIQUE' for x in t[1:3])
        k = next(n for n, x in enumerate(t) if up(x) == 'INDEX')
        iname = t[k + 1][1]
        on = next(n for n, x in enumerate(t) if up(x) == 'ON')
        table, o = self.table_name(t, on + 1)
        keys = [x[1] for x in t[o + 1:match(t, o)] if x[0] in ('word', 'id') and up(x) not in ('ASC', 'DESC')]
        self.execute('CREATE %sINDEX "%s$%s" ON "%s" (%s)' % ('UNIQUE ' if unique else '', table, iname, table,
                                                            ', '.join('"%s"' % c for c in keys)))

    def alter_table(self, t):
        table, i = self.table_name(t, 2)
        action = up(t[i])
        if action == 'ADD':
            for item in split_list(t[i + 1:]):
                if up(item[0]) in ('CONSTRAINT', 'PRIMARY', 'UNIQUE', 'FOREIGN', 'CHECK', 'INDEX'):
                    continue
                name, sql, ident, seed = self.column_def(item)
                if ident:
                    raise SqlError(50000, 'An IDENTITY column cannot be added to an existing table by this server.')
                self.execute('ALTER TABLE "%s" ADD COLUMN %s' % (table, sql))
        else:
            raise SqlError(102, "Incorrect syntax near '%s'." % t[i][1])
        self.triggers(table)

    def triggers(self, table):
        """Typed columns get the value converted as SQL Server would on every insert and update."""
        cols = [(r[1], r[2]) for r in self.execute('PRAGMA table_info("%s")' % table)
                if not (r[5] and r[2].upper() == 'INTEGER') and coltype(r[2]) and not is_text(r[2])]
        for kind in ('INSERT', 'UPDATE'):
            name = '__cv_%s_%s' % (kind[0].lower(), table)
            self.execute('DROP TRIGGER IF EXISTS "%s"' % name)
            if cols:
                sets = ', '.join('"%s" = _cv(\'%s\', "%s")' % (c, d, c) for c, d in cols)
                self.execute('CREATE TRIGGER "%s" AFTER %s ON "%s" BEGIN UPDATE "%s" SET %s WHERE rowid = NEW.rowid; END'
                             % (name, kind, table, table, sets))

    # -- server jobs
    def files(self):
        log = DATA + '-wal'
        return [(1, 1, pages(os.path.getsize(DATA)), -1, 10, 2, 0, self.db, DATA),
                (2, 0, pages(os.path.getsize(log)) if os.path.exists(log) else 0, 268435456, 10, 0x100042, 0,
                 self.db + '_log', log)]

    def backup(self, t):
        k = next((n for n, x in enumerate(t) if up(x) == 'DISK'), None)
        if up(t[1]) != 'DATABASE' or k is None:
            raise SqlError(102, "Incorrect syntax near '%s'." % t[1][1])
        path = t[k + 2][1].replace('\\', '/')
        if not os.path.isdir(os.path.dirname(path) or '.'):
            raise SqlError(3201, "Cannot open backup device '%s'. Operating system error 3(The system cannot find the path specified.)." % t[k + 2][1])
        target = sqlite3.connect(path)
        try:
            self.conn.backup(target)
        finally:
            target.close()
        n = pages(os.path.getsize(path))
        self.error(SqlError(4035, "Processed %d pages for database '%s', file '%s' on file 1." % (n, t[2][1], t[2][1]), 0))
        self.error(SqlError(3014, 'BACKUP DATABASE successfully processed %d pages.' % n, 0))

    def dbcc(self, t):
        if up(t[1]) != 'SHRINKFILE':
            return
        arg = t[3]
        files = self.files()
        f = next((x for x in files if (arg[0] == 'num' and int(arg[1]) == x[0]) or str(arg[1]).lower() == x[7].lower()), None)
        if f is None:
            raise SqlError(8985, "Could not locate file '%s' for database '%s' in sys.database_files. The file either does not exist, or was dropped." % (arg[1], self.db))
        if f[0] == 2:
            self.execute('PRAGMA wal_checkpoint(TRUNCATE)')
        else:
            self.execute('VACUUM')
        f = self.files()[f[0] - 1]
        desc = [('DbId',), ('FileId',), ('CurrentSize',), ('MinimumSize',), ('UsedPages',), ('EstimatedPages',)]
        self.results(desc, [(db_id(self.db), f[0], f[2], 0, f[2], f[2])],
                     ['smallint', 'smallint', 'int', 'int', 'int', 'int'], None)

    def kill(self, spid):
        if spid == self.spid:
            raise SqlError(6104, 'Cannot use KILL to kill your own process.')
        with LOCK:
            other = SESSIONS.get(spid)
        if other is None:
            raise SqlError(6106, 'Process ID %d is not an active process ID.' % spid)
        try:
            other.sock.shutdown(socket.SHUT_RDWR)
        except OSError:
            pass

    def refresh_sys(self, names):
        for name in names:
            if name not in SYS_COLS:
                raise SqlError(208, "Invalid object name '%s'." % name.replace('_', '.', 1))
            self.conn.execute('DROP TABLE IF EXISTS temp."%s"' % name)
            self.conn.execute('CREATE TEMP TABLE "%s" (%s)' % (name, SYS_COLS[name]))
            rows = self.sys_rows(name)
            if rows:
                self.conn.executemany('INSERT INTO temp."%s" VALUES (%s)' % (name, ','.join('?' * len(rows[0]))), rows)

    def sys_rows(self, name):
        c, now = self.conn, fmt_datetime(dt.datetime.now())
        tables = [(n, 1000 + r) for n, r in c.execute(
            "SELECT name, rootpage FROM main.sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' "
            "AND substr(name, 1, 2) <> '__' ORDER BY name")]
        if name == 'sys_tables':
            return [(n, oid, 1, 'U', 'USER_TABLE', 0, now, now) for n, oid in tables]
        if name == 'sys_schemas':
            return [(1, 'dbo'), (3, 'INFORMATION_SCHEMA'), (4, 'sys')]
        if name == 'sys_sysfiles':
            return self.files()
        if name == 'sys_dm_exec_sessions':
            with LOCK:
                sessions = list(SESSIONS.values())
            return [(s.spid, db_id(s.db), s.user, s.host, s.app, 'running' if s is self else 'sleeping') for s in sessions]
        if name == 'information_schema_columns':
            rows = []
            for n, oid in tables:
                for cid, col, decl, notnull, dflt, pk in c.execute('PRAGMA table_info("%s")' % n):
                    ct = coltype(decl) or ('nvarchar', -1)
                    dtype = 'int' if decl.upper() == 'INTEGER' else re.match(r'[a-z ]*', decl.lower()).group(0).strip()
                    length = (ct[1] if ct[1] > 0 else -1) if ct[0] == 'nvarchar' else None
                    precision = {1: 3, 2: 5, 4: 10, 8: 19}[ct[1]] if ct[0] == 'int' else ct[1] if ct[0] in ('decimal', 'money') else None
                    scale = ct[2] if ct[0] in ('decimal', 'money') else (0 if ct[0] == 'int' else None)
                    rows.append((self.db, 'dbo', n, col, cid + 1, dflt, 'NO' if notnull or pk else 'YES', dtype,
                                 length, precision, scale))
            return rows
        owner = {r[0]: r[1] for r in c.execute("SELECT name, tbl_name FROM main.sqlite_master WHERE type IN ('table', 'index')")}
        size = {}
        for obj, nbytes in c.execute("SELECT name, sum(pgsize) FROM dbstat('main') GROUP BY name"):
            size[owner.get(obj, obj)] = size.get(owner.get(obj, obj), 0) + nbytes
        rows = []
        for n, oid in tables:
            if name == 'sys_indexes':
                rows.append((oid, None, 1, 1, 'CLUSTERED'))
            elif name == 'sys_partitions':
                rows.append((oid * 100 + 1, oid, 1, 1, c.execute('SELECT count(*) FROM "%s"' % n).fetchone()[0]))
            elif name == 'sys_allocation_units':
                p = pages(size.get(n, 0))
                rows.append((oid * 100 + 1, 1, 'IN_ROW_DATA', oid * 100 + 1, p, p, p))
        return rows


class Handler(socketserver.BaseRequestHandler):
    def handle(self):
        with LOCK:
            spid = max([50] + list(SESSIONS)) + 1
        session = Session(self.request, spid)
        with LOCK:
            SESSIONS[spid] = session
        try:
            session.serve()
        except (EOFError, OSError):
            pass
        finally:
            with LOCK:
                SESSIONS.pop(spid, None)
            session.conn.close()


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    global DATA
    ap = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    ap.add_argument('--port', type=int, default=14330)
    ap.add_argument('--host', default='127.0.0.1')
    ap.add_argument('--data', default='veldaria.sqlite', help='SQLite file that keeps the data')
    args = ap.parse_args()
    DATA = os.path.abspath(args.data)
    conn = sqlite3.connect(DATA, isolation_level=None)
    conn.execute('PRAGMA journal_mode=WAL')
    conn.execute('CREATE TABLE IF NOT EXISTS "__databases" (name TEXT)')
    DATABASES.extend(n for (n,) in conn.execute('SELECT name FROM "__databases"') if n.lower() not in [x.lower() for x in DATABASES])
    conn.close()
    with Server((args.host, args.port), Handler) as server:
        print('SQL Server stand-in on %s:%d, data in %s' % (args.host, args.port, DATA), flush=True)
        server.serve_forever()


if __name__ == '__main__':
    main()
