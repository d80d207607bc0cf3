#!/usr/bin/env python3
"""Stand-in for the multimeter, a device that is not rebuilt here.

It opens a pseudo-terminal, links its other side as the first free /dev/ttyUSB<n> (this needs
root), prints that path, and sends the readings given on its command line in turn, a 22-byte
frame about every half second, until it is stopped; then it removes the link. The program opens
the port with stubs/ptymodem.so preloaded (see the README).

A reading is a value, then its unit and marks:
    meter.py "1.234 V DC" "-12.34 mV AC" "56.7 kOhm AUTO" "25 C" "OL"
Units: V mV uV A mA uA Ohm kOhm MOhm Hz kHz MHz nF uF mF C F % hFE.
Marks: AC DC AUTO REL MAX MIN. The value has at most four digits; "OL" shows the overload.
"""
import os
import signal
import sys
import time
import tty

# Seven-segment codes, as Form1_Load's SEGCODE reads them; "O" looks like "0".
SEGMENTS = {"0": 0x5F, "1": 0x06, "2": 0x6B, "3": 0x2F, "4": 0x36, "5": 0x3D, "6": 0x7D,
            "7": 0x07, "8": 0x7F, "9": 0x3F, " ": 0x00, "-": 0x20, "L": 0x58, "O": 0x5F}

# Each unit or mark: the frame byte and the bits it sets there.
FLAGS = {"V": (21, 0x08), "mV": (21, 0x0A), "uV": (21, 0x09),
         "A": (21, 0x04), "mA": (21, 0x06), "uA": (21, 0x05),
         "Ohm": (21, 0x40), "kOhm": (21, 0x60), "MOhm": (21, 0x50),
         "Hz": (21, 0x80), "kHz": (21, 0xA0), "MHz": (21, 0x90),
         "nF": (20, 0xC0), "uF": (20, 0xA0), "mF": (20, 0x90),
         "C": (20, 0x01), "F": (20, 0x02), "%": (19, 0x20), "hFE": (19, 0x40),
         "AC": (10, 0x02), "DC": (10, 0x00), "AUTO": (18, 0x20), "REL": (18, 0x80),
         "MAX": (19, 0x02), "MIN": (19, 0x08)}


def frame(reading):
    words = reading.split()
    value = words[0]
    buf = bytearray(22)
    buf[0:4] = b"\xAA\x55\x52\x24"
    if value.startswith("-"):
        buf[10] |= 0x08
        value = value[1:]
    digits = value.replace(".", "")
    if len(digits) > 4 or any(ch not in SEGMENTS for ch in digits):
        sys.exit("not a meter reading: " + reading)
    blanks = 4 - len(digits)
    # Byte 9 is the leftmost digit and byte 6 the rightmost.
    for i, ch in enumerate(" " * blanks + digits):
        buf[9 - i] = SEGMENTS[ch]
    # Bit 0x80 puts the point to the left of that byte's digit.
    if "." in value:
        buf[9 - blanks - value.index(".")] |= 0x80
    # The bar: one segment per 100 counts, overload full, as runs of one-bits from bit 0 up in
    # bytes 11 to 17 and the low nibble of byte 18.
    bar = int(digits) * 60 // 6000 if digits.isdigit() else 60
    for j in range(11, 19):
        bits = min(bar, 4 if j == 18 else 8)
        buf[j] |= (1 << bits) - 1
        bar -= bits
    for word in words[1:]:
        if word not in FLAGS:
            sys.exit("unknown unit or mark: " + word)
        buf[FLAGS[word][0]] |= FLAGS[word][1]
    return bytes(buf)


def main():
    if len(sys.argv) < 2:
        sys.exit(__doc__)
    frames = [frame(reading) for reading in sys.argv[1:]]
    master, slave = os.openpty()
    tty.setraw(slave)
    n = 0
    while os.path.lexists("/dev/ttyUSB%d" % n):
        n += 1
    link = "/dev/ttyUSB%d" % n
    os.symlink(os.ttyname(slave), link)
    signal.signal(signal.SIGTERM, lambda signum, stack: sys.exit(0))
    print(link, flush=True)
    try:
        while True:
            for data in frames:
                os.write(master, data)
                time.sleep(0.5)
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(link)


if __name__ == "__main__":
    main()
