"""Stand-in for SQL Server, for the tests and the example: speaks enough TDS for
System.Data.SqlClient on 127.0.0.1 and runs each SQL batch in an in-memory SQLite
database loaded from the .sql files given. Usage: python3 tds.py PORT FILE.sql..."""
import socketserver, sqlite3, struct, sys, threading

db = sqlite3.connect(':memory:', check_same_thread=False)
for name in sys.argv[2:]:
    db.executescript(open(name, encoding='utf-8').read())
lock = threading.Lock()

def text(s, size='<B'):
    return struct.pack(size, len(s)) + s.encode('utf-16le')

def value(data):
    return struct.pack('<H', len(data)) + data

def done(status, count=0):
    return struct.pack('<BHHQ', 0xFD, status, 0, count)

def run(sql):
    try:
        with lock:
            cursor = db.execute(sql)
            rows = cursor.fetchall()
    except sqlite3.Error as error:
        body = struct.pack('<IBB', 50000, 1, 16) + text(str(error), '<H') + text('stub') + text('') + struct.pack('<I', 1)
        return struct.pack('<BH', 0xAA, len(body)) + body + done(0x02)
    if cursor.description is None:
        return done(0x10, cursor.rowcount)
    out = struct.pack('<BH', 0x81, len(cursor.description))
    for column in cursor.description:
        out += struct.pack('<IHBH', 0, 1, 0xE7, 8000) + bytes([9, 4, 0xD0, 0, 0x34]) + text(column[0])
    for row in rows:
        out += b'\xd1' + b''.join(b'\xff\xff' if v is None else value(str(v).encode('utf-16le')) for v in row)
    return out + done(0x10, len(rows))

class Handler(socketserver.StreamRequestHandler):
    def send(self, data):
        for i in range(0, len(data), 4088):
            part = data[i:i + 4088]
            self.request.sendall(struct.pack('>BBHI', 4, i + 4088 >= len(data), len(part) + 8, 1) + part)

    def handle(self):
        while True:
            data, status = b'', 0
            while not status & 1:
                header = self.rfile.read(8)
                if len(header) < 8:
                    return
                kind, status, length = struct.unpack('>BBH4x', header)
                data += self.rfile.read(length - 8)
            if kind == 0x12:
                self.send(bytes([0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 14, 0, 0, 0, 0, 0, 2]))
            elif kind == 0x10:
                body = b'\x01\x74\x00\x00\x04' + text('stub') + bytes(4)
                self.send(struct.pack('<BH', 0xAD, len(body)) + body + done(0))
            elif kind == 0x01:
                self.send(run(data[struct.unpack('<I', data[:4])[0]:].decode('utf-16le')))

socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer.daemon_threads = True
socketserver.ThreadingTCPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()
