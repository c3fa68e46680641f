#!/usr/bin/env python3
"""Stand-in for an APM32 chip's serial boot loader, since no chip is attached here.

It opens a pseudo-terminal, links the given path to it and answers the boot loader protocol
(sync, Get, Get ID, Read Memory, Write Memory, Erase / Extended Erase, Go, Readout Unprotect)
over a memory of flash, the flash size register and the 16 option bytes at 0x1FFFF800.
Usage: apm32_bootloader.py [PATH] [--pid 0410] [--flash 128] [--protected]
"""
import argparse
import os
import signal
import sys
import tty

ACK, NACK = 0x79, 0x1F
FLASH = 0x08000000
OPTION = 0x1FFFF800
# PID: (flash size register, page size)
CHIPS = {
    '0410': (0x1FFFF7E0, 1024), '0412': (0x1FFFF7E0, 1024), '0414': (0x1FFFF7E0, 2048),
    '0440': (0x1FFFF7CC, 1024), '0444': (0x1FFFF7CC, 1024),
    '0442': (0x1FFFF7CC, 2048), '0448': (0x1FFFF7CC, 2048),
    '0413': (0x1FFF7A22, 16384), '0447': (0x1FF8007C, 128),
}


class Reset(Exception):
    """The chip left the command loop (reset or Go) and waits for a new sync."""


class Device:
    def __init__(self, fd, pid, flash_kb, protected):
        self.fd = fd
        self.pid = int(pid, 16)
        size_register, self.page = CHIPS[pid]
        old = pid in ('0410', '0412', '0414')
        self.unprotected = 0xA5 if old else 0xAA
        self.version, self.erase = (0x22, 0x43) if old else (0x31, 0x44)
        self.flash = bytearray(b'\xff' * (flash_kb * 1024))
        self.regions = [(FLASH, self.flash), (size_register, bytearray(flash_kb.to_bytes(2, 'little')))]
        self.option = bytearray()
        self.regions.append((OPTION, self.option))
        self.restore_option()
        if protected:
            self.option[0:2] = b'\x00\xff'

    def restore_option(self):
        self.option[:] = bytes([self.unprotected, self.unprotected ^ 0xFF]) + b'\xff\x00' * 7

    @property
    def protected(self):
        return self.option[0] != self.unprotected

    def read(self, n):
        data = b''
        while len(data) < n:
            data += os.read(self.fd, n - len(data))
        return data

    def byte(self):
        return self.read(1)[0]

    def send(self, *data):
        os.write(self.fd, bytes(data))

    def region(self, address, length):
        """The memory holding [address, address + length) and the offset in it, or None."""
        for base, memory in self.regions:
            if base <= address and address + length <= base + len(memory):
                return memory, address - base
        return None

    def checked(self, n, seed=0):
        """Reads n bytes and their XOR check byte; None when the check fails."""
        data = self.read(n + 1)
        check = seed
        for b in data[:-1]:
            check ^= b
        return data[:-1] if check == data[-1] else None

    def address(self):
        data = self.checked(4)
        return None if data is None else int.from_bytes(data, 'big')

    def serve(self):
        while True:
            while self.byte() != 0x7F:
                pass
            self.send(ACK)
            try:
                self.commands()
            except Reset:
                pass

    def commands(self):
        handlers = {0x00: self.get, 0x02: self.get_id, 0x11: self.read_memory, 0x21: self.go,
                    0x31: self.write_memory, self.erase: self.erase_memory, 0x92: self.unprotect}
        while True:
            code = self.byte()
            if code == 0x7F:
                self.send(ACK)
                continue
            if self.byte() != code ^ 0xFF or code not in handlers:
                self.send(NACK)
            elif code in (0x11, 0x21, 0x31, self.erase) and self.protected:
                self.send(NACK)
            else:
                self.send(ACK)
                handlers[code]()

    def get(self):
        codes = sorted([0x00, 0x02, 0x11, 0x21, 0x31, self.erase, 0x92])
        self.send(len(codes), self.version, *codes, ACK)

    def get_id(self):
        self.send(1, self.pid >> 8, self.pid & 0xFF, ACK)

    def read_memory(self):
        address = self.address()
        if address is None or self.region(address, 1) is None:
            return self.send(NACK)
        self.send(ACK)
        count = self.checked(1, 0xFF)
        found = count and self.region(address, count[0] + 1)
        if not found:
            return self.send(NACK)
        memory, offset = found
        self.send(ACK, *memory[offset:offset + count[0] + 1])

    def write_memory(self):
        address = self.address()
        if address is None or self.region(address, 1) is None:
            return self.send(NACK)
        self.send(ACK)
        n = self.byte()
        data = self.read(n + 1)
        check = n
        for b in data:
            check ^= b
        found = self.region(address, n + 1)
        if check != self.byte() or not found:
            return self.send(NACK)
        memory, offset = found
        if memory is self.flash and any(b != 0xFF for b in memory[offset:offset + n + 1]):
            return self.send(NACK)
        memory[offset:offset + n + 1] = data
        self.send(ACK)
        if memory is self.option:
            raise Reset()

    def erase_memory(self):
        width = 2 if self.erase == 0x44 else 1
        first = self.read(width)
        if first == b'\xff' * width:
            if self.byte() != 0x00:
                return self.send(NACK)
            self.flash[:] = b'\xff' * len(self.flash)
            return self.send(ACK)
        n = int.from_bytes(first, 'big') + 1
        data = self.read(n * width)
        check = 0
        for b in first + data:
            check ^= b
        pages = [int.from_bytes(data[i:i + width], 'big') for i in range(0, len(data), width)]
        if check != self.byte() or any(p * self.page >= len(self.flash) for p in pages):
            return self.send(NACK)
        for p in pages:
            self.flash[p * self.page:(p + 1) * self.page] = b'\xff' * self.page
        self.send(ACK)

    def go(self):
        address = self.address()
        found = address is not None and self.region(address, 1)
        if not found or found[0] is not self.flash:
            return self.send(NACK)
        self.send(ACK)
        raise Reset()

    def unprotect(self):
        self.flash[:] = b'\xff' * len(self.flash)
        self.restore_option()
        self.send(ACK)
        raise Reset()


def main():
    parser = argparse.ArgumentParser(description='APM32 serial boot loader stand-in on a pseudo-terminal')
    parser.add_argument('path', nargs='?', default='/dev/ttyUSB0')
    parser.add_argument('--pid', default='0410', choices=sorted(CHIPS))
    parser.add_argument('--flash', type=int, default=128, help='flash size in KB')
    parser.add_argument('--protected', action='store_true', help='start read-protected')
    args = parser.parse_args()

    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.path):
        os.remove(args.path)
    os.symlink(os.ttyname(slave), args.path)

    def stop(signum, frame):
        if os.path.islink(args.path):
            os.remove(args.path)
        sys.exit(0)

    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    print(args.path, flush=True)
    # The slave stays open here, so the host can close the port and open it again.
    Device(master, args.pid, args.flash, args.protected).serve()


if __name__ == '__main__':
    main()
