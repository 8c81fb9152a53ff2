"""Writes a Win32 .res file holding the page's string resource: type 3003, name 101, as the ASP.NET compiler does."""
import struct, sys


def entry(data, type_id, name_id):
    header = struct.pack('<IIHHHHIHHII', len(data), 32, 0xFFFF, type_id, 0xFFFF, name_id, 0, 0, 0, 0, 0)
    return header + data + b'\0' * (-len(data) % 4)


with open(sys.argv[1], 'rb') as source, open(sys.argv[2], 'wb') as res:
    res.write(entry(b'', 0, 0) + entry(source.read(), 3003, 101))
