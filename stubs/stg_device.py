#!/usr/bin/env python3
"""Stand-in for the STG gas and pressure transmitter: a Modbus RTU slave on a pseudo-terminal.

It holds the STG holding registers (the map in STGConstants) and answers requests 03, 06 and 16
addressed to the ID in its register 0 while the line runs at the speed its register 1 names."""
import argparse
import os
import select
import signal
import struct
import sys
import termios
import tty

BAUDRATES = [9600, 19200, 38400, 57600, 115200]
SPEEDS = {getattr(termios, 'B%d' % baudrate): baudrate for baudrate in BAUDRATES}
READ_ONLY = set(range(2, 8)) | {103}


def crc16(data):
    crc = 0xFFFF
    for byte in data:
        crc ^= byte
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return struct.pack('<H', crc)


def float_registers(*values):
    return struct.unpack('>%dH' % (2 * len(values)), struct.pack('>%df' % len(values), *values))


def initial_table(slave_id, baudrate):
    table = {0: slave_id, 1: BAUDRATES.index(baudrate)}
    # gas %, temperature °C, pressure mBar, gas warning %, gas alarm %, pressure alarm mBar
    table.update(enumerate(float_registers(2.5, 21.5, 1013.25, 10, 20, 1200), start=2))
    # relay alarm enabled, gas alarm and pressure alarm raised
    table.update({14: 1, 15: 1, 16: 1})
    # gas sensor offset, sampling period [s], firmware version
    table.update(enumerate(float_registers(1.5) + (10, 14), start=100))
    return table


def answer(table, frame, baudrate):
    """The reply to a request, or None when the request is not for this device."""
    if len(frame) < 8 or crc16(frame[:-2]) != frame[-2:] or frame[0] != table[0] or baudrate != BAUDRATES[table[1]]:
        return None
    function, address, count = struct.unpack('>BHH', frame[1:6])
    error = 2
    if function == 3:
        addresses = range(address, address + count)
        values = [table.get(a) for a in addresses]
        pdu = bytes([3, 2 * count]) + struct.pack('>%dH' % count, *values) if None not in values else None
    elif function in (6, 16):
        values = [count] if function == 6 else struct.unpack('>%dH' % count, frame[7:7 + 2 * count])
        addresses = range(address, address + len(values))
        pdu = frame[1:6] if all(a in table and a not in READ_ONLY for a in addresses) else None
        if pdu:
            table.update(zip(addresses, values))
    else:
        values, pdu, error = [], None, 1
    print('function %d address %d: %s%s' % (function, address, list(values), '' if pdu else ' refused'), flush=True)
    reply = frame[:1] + (pdu or bytes([function | 0x80, error]))
    return reply + crc16(reply)


def read_frame(fd):
    """Bytes up to a silence of 10 ms: one RTU frame."""
    select.select([fd], [], [])
    frame = b''
    while select.select([fd], [], [], 0.01)[0]:
        frame += os.read(fd, 256)
    return frame


def main():
    parser = argparse.ArgumentParser(description=__doc__)
    parser.add_argument('--port', default='/dev/ttyUSB0', help='path of the link to the pseudo-terminal')
    parser.add_argument('--id', type=int, default=1, help='Modbus slave ID')
    parser.add_argument('--baud', type=int, default=9600, choices=BAUDRATES)
    args = parser.parse_args()
    table = initial_table(args.id, args.baud)

    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.islink(args.port):
        os.remove(args.port)
    os.symlink(os.ttyname(slave), args.port)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print('STG stand-in on %s, ID %d, %d bit/s' % (args.port, args.id, args.baud), flush=True)
    try:
        while True:
            frame = read_frame(master)
            reply = answer(table, frame, SPEEDS.get(termios.tcgetattr(master)[5]))
            if reply:
                os.write(master, reply)
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(args.port)


if __name__ == '__main__':
    main()
