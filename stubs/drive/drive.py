#!/usr/bin/env python3
"""Stand-in for the servo drive, a device these machines lack.

It answers Modbus RTU frames for station 1 on stdin/stdout; socat joins it to a pseudo-terminal
that the program opens as its serial port:
    socat pty,raw,echo=0,link=/dev/ttyUSB0 EXEC:"python3 stubs/drive/drive.py stubs/drive/registers.txt"
Usage: drive.py [--baud=N] REGISTER_FILE [REGISTER_FILE ...]
Each file holds address=value lines (numbers in Python notation, '#' starts a comment); a later
file overrides an earlier one. Registers that no file sets read as 0.
--baud=N sends each reply at the pace of a line at N baud (11 bits a character), as a real line
does; without it a reply arrives at once.
Functions: 0x11 (report slave id, the program's connection probe), 0x03 (read registers),
0x06 (write one register, echoed). Writing 1 to the alarm reset register clears the alarm.
"""
import os
import sys
import time

STATION = 1
ALARM_RESET, READY, ALARM_FLAG = 0x0804, 0x0815, 0x081B
ALARM_NUMBER = 0x0716


def crc(data):
    w = 0xFFFF
    for byte in data:
        w ^= byte
        for _ in range(8):
            w = (w >> 1) ^ 0xA001 if w & 1 else w >> 1
    return bytes([w & 0xFF, w >> 8])


def load(paths):
    registers = {}
    for path in paths:
        with open(path) as lines:
            for line in lines:
                line = line.split('#')[0].strip()
                if line:
                    address, value = line.split('=')
                    registers[int(address, 0)] = int(value, 0) & 0xFFFF
    return registers


def answer(registers, frame):
    function = frame[1]
    if function == 0x11:
        return bytes([STATION, 0x11, 2, STATION, 0xFF])
    address, value = frame[2] << 8 | frame[3], frame[4] << 8 | frame[5]
    if function == 0x03:
        data = b''.join(registers.get(address + n, 0).to_bytes(2, 'big') for n in range(value))
        return bytes([STATION, 0x03, len(data)]) + data
    if function == 0x06:
        registers[address] = value
        if address == ALARM_RESET and value == 1 and registers.get(ALARM_FLAG):
            registers[ALARM_FLAG] = registers[ALARM_NUMBER] = 0
            registers[READY] = 1
        return bytes(frame[:6])
    return bytes([STATION, function | 0x80, 0x01])  # illegal function


def main():
    registers = load([arg for arg in sys.argv[1:] if not arg.startswith('--baud=')])
    baud = next((int(arg[len('--baud='):]) for arg in sys.argv[1:] if arg.startswith('--baud=')), 0)
    buffer = b''
    while True:
        chunk = os.read(0, 256)
        if not chunk:
            break
        buffer += chunk
        while len(buffer) >= 4:
            size = 4 if buffer[1] == 0x11 else 8
            if len(buffer) < size:
                break
            frame = buffer[:size]
            if frame[0] != STATION or crc(frame[:-2]) != frame[-2:]:
                buffer = buffer[1:]  # not a frame start: resynchronise on the next byte
                continue
            buffer = buffer[size:]
            reply = answer(registers, frame)
            reply += crc(reply)
            if baud:
                for byte in reply:
                    time.sleep(11 / baud)
                    os.write(1, bytes([byte]))
            else:
                os.write(1, reply)


if __name__ == '__main__':
    main()
