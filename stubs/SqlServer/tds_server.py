#!/usr/bin/env python3
"""Stand-in for SQL Server, for this project's tests and start only: a small TDS 7.4 server on
127.0.0.1 that hands the SQL to SQLite. It takes what the program's calls send and no more.

Usage: tds_server.py PORT DATADIR SCRIPT.sql [SCRIPT.sql ...]
Each Initial Catalog is DATADIR/<catalog>.db, made from the scripts (batches split at GO) on
first use. The scripts' procedures and functions run here with the call's parameters. Any user
name and password is taken."""
import os, re, socketserver, sqlite3, struct, sys, threading

COLLATION = bytes.fromhex('0904d00034')
TYPES = {}   # column name (lower case) -> declared type, from the scripts' CREATE TABLEs
PROCS = {}   # procedure name (lower case) -> (parameter names, body)
FUNCS = {}   # scalar function name (lower case) -> returned expression
BATCHES = []
LOCK = threading.Lock()


def load(path):
    for batch in re.split(r'^\s*GO\s*$', open(path, encoding='utf-8-sig').read(), flags=re.M | re.I):
        proc = re.search(r'CREATE\s+PROCEDURE\s+(?:dbo\.)?(\w+)(.*?)\bAS\b(.*)', batch, re.S | re.I)
        func = re.search(r'CREATE\s+FUNCTION\s+(?:dbo\.)?(\w+)\s*\(\s*\).*?\bRETURN\s+(.*?);?\s*END\s*$', batch, re.S | re.I)
        if proc:
            PROCS[proc.group(1).lower()] = (re.findall(r'@(\w+)', proc.group(2)), proc.group(3))
        elif func:
            FUNCS[func.group(1).lower()] = func.group(2)
        elif batch.strip():
            BATCHES.append(batch)
            for table in re.findall(r'CREATE\s+TABLE[^(]*\((.*?)\n\s*\)', batch, re.S | re.I):
                for name, kind, size in re.findall(r'^\s*\[?(\w+)\]?\s+(\w+)\s*(\(max\))?', table, re.M | re.I):
                    TYPES[name.lower()] = kind.lower() + ('max' if size else '')


def statements(sql):
    """Splits at ';' and blank lines outside quotes."""
    parts = re.split(r"(?:;|\r?\n\s*\r?\n)(?=(?:[^']*'[^']*')*[^']*$)", sql)
    return [p.strip() for p in parts if p and p.strip()]


def lite(sql, types):
    """Rewrites T-SQL into SQLite; types gets the type of each CONVERT's alias."""
    sql = re.sub(r'(?:\[dbo\]|dbo)\.\[?(\w+)\]?\s*\(\s*\)',
                 lambda m: '(' + FUNCS[m.group(1).lower()] + ')' if m.group(1).lower() in FUNCS else m.group(0), sql)
    sql = re.sub(r'(?:\[dbo\]|\bdbo)\.', '', sql, flags=re.I)
    sql = re.sub(r'SCOPE_IDENTITY\(\)', 'last_insert_rowid()', sql, flags=re.I)
    while True:
        m = re.search(r'CONVERT\((\w+),', sql, re.I)
        if not m:
            break
        depth, i = 1, m.end()
        while depth:
            depth += {'(': 1, ')': -1}.get(sql[i], 0)
            i += 1
        alias = re.match(r'\s+AS\s+\[?(\w+)', sql[i:], re.I)
        if alias:
            types[alias.group(1).lower()] = m.group(1).lower()
        sql = sql[:m.start()] + '(' + sql[m.end():]
    return sql


def make(path, catalog):
    db = sqlite3.connect(path, isolation_level=None, timeout=30, check_same_thread=False)
    db.create_function('DB_NAME', 0, lambda: catalog)
    if not db.execute('SELECT count(*) FROM sqlite_master').fetchone()[0]:
        for batch in BATCHES:
            batch = re.sub(r'\bint\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)', 'INTEGER', batch, flags=re.I)
            batch = re.sub(r'\b(n?varchar\s*\(\s*(?:\d+|max)\s*\)|ntext)', r'\1 COLLATE NOCASE', batch, flags=re.I)
            db.executescript(lite(re.sub(r'\(\s*max\s*\)', '', batch, flags=re.I), {}))
    return db


class Session:
    def __init__(self, catalog, datadir):
        with LOCK:
            self.db = make(os.path.join(datadir, catalog + '.db'), catalog)

    def run(self, sql, params):
        """Runs statements; returns [(names, types, rows) or row count]."""
        out = []
        for stmt in statements(sql):
            call = re.match(r'EXEC(?:UTE)?\s+(?:@(\w+)\s*=\s*)?([\w.\[\]]+)(.*)', stmt, re.S | re.I)
            if call:
                args = {k: params.get(v[1:], v) if v.startswith('@') else v
                        for k, v in re.findall(r'@(\w+)\s*=\s*(@?\w+)', call.group(3))}
                results, _, status = self.call(call.group(2), args)
                out += results
                if call.group(1):
                    params[call.group(1)] = status
            else:
                out.append(self.execute(stmt, params))
        return out

    def execute(self, stmt, params):
        types = {}
        cur = self.db.execute(lite(stmt, types), params)
        if not cur.description:
            return cur.rowcount
        rows = cur.fetchall()
        names = [d[0] for d in cur.description]
        kinds = []
        for i, name in enumerate(names):
            kind = types.get(name.lower()) or TYPES.get(name.lower())
            value = next((r[i] for r in rows if r[i] is not None), None)
            kinds.append(kind or ('int' if isinstance(value, int) else 'nvarchar'))
        return names, kinds, rows

    def call(self, name, args):
        """Runs a procedure of the scripts; returns its results, variables and return status."""
        names, body = PROCS[re.sub(r'^.*\.|[\[\]]', '', name).lower()]
        lower = {k.lower(): v for k, v in args.items()}
        env = {n: lower.get(n.lower()) for n in names}
        out, status = [], 0
        for stmt in statements(body):
            set_ = re.match(r'SET\s+@(\w+)\s*=\s*(.*)', stmt, re.S | re.I)
            ret = re.match(r'RETURN\b\s*(.*)', stmt, re.S | re.I)
            if set_:
                env[set_.group(1)] = self.db.execute('SELECT ' + lite(set_.group(2), {}), env).fetchone()[0]
            elif ret:
                if ret.group(1):
                    status = self.db.execute('SELECT ' + lite(ret.group(1), {}), env).fetchone()[0]
                break
            else:
                out.append(self.execute(stmt, env))
        return out, env, status


def bvarchar(s):
    return bytes([len(s)]) + s.encode('utf-16-le')


def done(token, status, count=None, command=0):
    return bytes([token]) + struct.pack('<HHQ', status | (0x10 if count is not None else 0), command, count or 0)


def typeinfo(kind):
    if kind in ('int', 'bit'):
        return b'\x26\x04' if kind == 'int' else b'\x68\x01'
    return (b'\xe7\xff\xff' if kind in ('nvarcharmax', 'ntext') else b'\xe7\x40\x1f') + COLLATION


def value(kind, v):
    if kind in ('int', 'bit'):
        if v is None:
            return b'\x00'
        return b'\x04' + struct.pack('<i', int(v)) if kind == 'int' else b'\x01' + bytes([bool(v)])
    if kind in ('nvarcharmax', 'ntext'):
        if v is None:
            return b'\xff' * 8
        data = str(v).encode('utf-16-le')
        return struct.pack('<Q', len(data)) + (struct.pack('<I', len(data)) + data if data else b'') + b'\x00' * 4
    return b'\xff\xff' if v is None else struct.pack('<H', len(str(v)) * 2) + str(v).encode('utf-16-le')


def results(out, token):
    data = b''
    for result in out:
        if isinstance(result, int):
            data += done(token, 0x01, max(result, 0))
            continue
        names, kinds, rows = result
        data += b'\x81' + struct.pack('<H', len(names))
        for name, kind in zip(names, kinds):
            data += b'\x00\x00\x00\x00\x09\x00' + typeinfo(kind) + bvarchar(name)
        for row in rows:
            data += b'\xd1' + b''.join(value(k, v) for k, v in zip(kinds, row))
        data += done(token, 0x01, len(rows), 0xC1)
    return data


def error(e):
    text = str(e)
    body = struct.pack('<iBB', 50000, 1, 16) + struct.pack('<H', len(text)) + text.encode('utf-16-le')
    body += bvarchar('') + bvarchar('') + struct.pack('<i', 1)
    return b'\xaa' + struct.pack('<H', len(body)) + body


def param(data, i):
    """Reads one RPC parameter at i; returns (name, output, kind, value, next i)."""
    n = data[i]
    name = data[i + 1:i + 1 + 2 * n].decode('utf-16-le').lstrip('@')
    i += 1 + 2 * n
    status, kind = data[i], data[i + 1]
    i += 2
    if kind in (0x26, 0x68):
        size = data[i + 1]
        v = int.from_bytes(data[i + 2:i + 2 + size], 'little', signed=kind == 0x26) if size else None
        return name, status & 1, 'int' if kind == 0x26 else 'bit', v, i + 2 + size
    codec = 'utf-16-le' if kind in (0xe7, 0xef, 0x63) else 'latin-1'
    if kind in (0x63, 0x23):
        size = struct.unpack('<I', data[i + 9:i + 13])[0]
        v = None if size == 0xFFFFFFFF else data[i + 13:i + 13 + size].decode(codec)
        return name, status & 1, 'nvarchar', v, i + 13 + (0 if v is None else size)
    maxlen = struct.unpack('<H', data[i:i + 2])[0]
    i += 7
    if maxlen == 0xFFFF:
        total = struct.unpack('<Q', data[i:i + 8])[0]
        i += 8
        if total == 0xFFFFFFFFFFFFFFFF:
            return name, status & 1, 'nvarchar', None, i
        chunks = b''
        while True:
            size = struct.unpack('<I', data[i:i + 4])[0]
            i += 4
            if not size:
                return name, status & 1, 'nvarchar', chunks.decode(codec), i
            chunks += data[i:i + size]
            i += size
    size = struct.unpack('<H', data[i:i + 2])[0]
    if size == 0xFFFF:
        return name, status & 1, 'nvarchar', None, i + 2
    return name, status & 1, 'nvarchar', data[i + 2:i + 2 + size].decode(codec), i + 2 + size


class Handler(socketserver.BaseRequestHandler):
    def read(self):
        data, kind = b'', None
        while True:
            head = self.recv(8)
            if not head:
                return None, None
            kind, status, length = struct.unpack('>BBH', head[:4])
            data += self.recv(length - 8)
            if status & 0x01:
                return kind, data

    def recv(self, n):
        buf = b''
        while len(buf) < n:
            chunk = self.request.recv(n - len(buf))
            if not chunk:
                return b''
            buf += chunk
        return buf

    def send(self, data):
        for i in range(0, max(len(data), 1), 4088):
            part = data[i:i + 4088]
            last = i + 4088 >= len(data)
            self.request.sendall(struct.pack('>BBHHBB', 4, 1 if last else 0, len(part) + 8, 0, 1, 0) + part)

    def handle(self):
        session = None
        while True:
            kind, data = self.read()
            if kind is None:
                return
            try:
                if kind == 0x12:
                    opts = [(0, b'\x0d\x00\x0f\xa1\x00\x00'), (1, b'\x02'), (2, b'\x00'), (3, b''), (4, b'\x00')]
                    head, body = b'', b''
                    for t, v in opts:
                        head += struct.pack('>BHH', t, 5 * len(opts) + 1 + len(body), len(v))
                        body += v
                    self.send(head + b'\xff' + body)
                elif kind == 0x10:
                    at, size = struct.unpack('<HH', data[68:72])
                    session = Session(data[at:at + 2 * size].decode('utf-16-le') or 'master', self.server.datadir)
                    env = b'\x07\x05' + COLLATION + b'\x00'
                    ack = b'\x01\x74\x00\x00\x04' + bvarchar('stand-in') + bytes([13, 0, 15, 161])
                    self.send(b'\xe3' + struct.pack('<H', len(env)) + env + b'\xad' + struct.pack('<H', len(ack)) + ack
                              + done(0xfd, 0))
                elif kind == 0x01:
                    skip = struct.unpack('<I', data[:4])[0]
                    self.send(results(session.run(data[skip:].decode('utf-16-le'), {}), 0xfd) + done(0xfd, 0))
                elif kind == 0x03:
                    self.rpc(session, data[struct.unpack('<I', data[:4])[0]:])
                elif kind == 0x0E:
                    request = data[struct.unpack('<I', data[:4])[0]:][0]
                    session.db.execute({5: 'BEGIN', 7: 'COMMIT', 8: 'ROLLBACK'}[request])
                    descriptor = b'\x08' + b'\x01' + b'\x00' * 7
                    env = bytes([8]) + descriptor + b'\x00' if request == 5 else bytes([request + 2]) + b'\x00' + descriptor
                    self.send(b'\xe3' + struct.pack('<H', len(env)) + env + done(0xfd, 0))
            except Exception as e:
                self.send(error(e) + done(0xfd, 0x02))

    def rpc(self, session, data):
        i = 2
        size = struct.unpack('<H', data[:2])[0]
        if size == 0xFFFF:
            name, i = struct.unpack('<H', data[2:4])[0], 4
        else:
            name, i = data[2:2 + 2 * size].decode('utf-16-le'), 2 + 2 * size
        i += 2
        params = []
        while i < len(data):
            p = param(data, i)
            params.append(p[:4])
            i = p[4]
        if name == 10:
            env = {p[0]: p[3] for p in params[2:]}
            out = session.run(params[0][3], env)
        else:
            out, env, status = session.call(name, {p[0]: p[3] for p in params})
        data = results(out, 0xff) + b'\x79' + struct.pack('<i', 0)
        env = {k.lower(): v for k, v in env.items()}
        for ordinal, (pname, output, kind, _) in enumerate(params):
            if output:
                body = struct.pack('<H', ordinal) + bvarchar('@' + pname) + b'\x01' + b'\x00' * 6
                data += b'\xac' + body + typeinfo(kind) + value(kind, env.get(pname.lower()))
        self.send(data + done(0xfe, 0))


class Server(socketserver.ThreadingTCPServer):
    daemon_threads = True
    allow_reuse_address = True


if __name__ == '__main__':
    for script in sys.argv[3:]:
        load(script)
    server = Server(('127.0.0.1', int(sys.argv[1])), Handler)
    server.datadir = sys.argv[2]
    os.makedirs(server.datadir, exist_ok=True)
    print('listening', flush=True)
    server.serve_forever()
