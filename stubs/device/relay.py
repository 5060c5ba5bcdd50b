#!/usr/bin/env python3
"""Stand-in for the EP3/EP4 IoT relay: answers, on the device side of a virtual serial link, the
protocol written at the top of src/Classes/ClassModule.cs.

    relay.py DEVICE MODEL FIRMWARE [--serial N] [--status FILE] [--refuse C,C...]

MODEL is EP3 (equipment 121) or EP4 (122); FIRMWARE e.g. 3.00, 3.02, 3.05 decides the commands it
knows (2, 21-25; from 3.01 also 26, 27; from 3.05 also 208). It keeps its parameters in memory
(written with locations 1, 11-17, 209, read back with 2, 21-27, 208), its password (107) and its
status (104, reset 0x6A). The status is read again from FILE (lines name=value) at each 104:
s1 s2 s3 s4 inside (temperatures in degrees), fault alarm trip countdown (bits 0-3 = sensors 1-4),
fan (bits 0-7). The commands --refuse names
(a location written, 106 the reset...) are left unanswered."""
import os, select, struct, sys, tty

args = sys.argv[1:]
opt = {args[i]: args[i + 1] for i in range(3, len(args) - 1, 2)}
device, model, firmware = args[0], args[1].upper(), float(args[2])
EQ = 121 if model == "EP3" else 122
fw = round(firmware * 100)
serial = int(opt.get("--serial", "1000" if EQ == 121 else "2000"))
password = 123  # 3 digits: FormPassword takes IPasswordSize = 3


def text(s, n):
    return list(s.encode()[:n].ljust(n, b"\0"))


def words(*v):
    return [b for x in v for b in (x & 255, x >> 8)]


def sevenbit(*v):
    return [b for x in v for b in (x & 127, x >> 7 & 127, x >> 14)]


# Parameter memory by read command (a write to location L lands in the read command L + 10,
# 1 -> 2, 209 -> 208), in the order ColherDados_EP4_IoT sends them.
memory = {
    2: words(*[1850] * 4, *[1950] * 4, 50, 2, *[1650] * 4, 100, *[1000] * 4, *[3000] * 4),
    21: words(1000, 1000, 1000, 1000, 1000, *([502] if EQ == 122 and fw >= 301 else [])),
    22: [17, 1, 6, 0, 0, 2, 1, 0, 1, 15 if EQ == 122 else 7, 15, 1, 5, 0, 0] + ([0] if EQ == 122 else []),
    23: text("ep-iot", 40) + text("wifi-pass", 41),
    24: list(struct.pack(">ff", -23.5505, -46.6333)),
    25: list(b"A4CF12B3C4D5"),
    26: [1, 192, 168, 0, 50, 255, 255, 255, 0, 192, 168, 0, 1, 0, 10, 0, 0, 50, 255, 255, 255, 0, 10, 0, 0, 1, 10, 3, 24, 1],
    27: list(struct.pack("<ffff", 1.0, 1.0, 0.5, 0.25)),
    208: [EQ, 1, 8, 8, 8, 8, 8, 8, 4, 4],
}
known = {0, 104, 107, 0x6A, 2, 21, 22, 23, 24, 25} | ({26, 27} if fw >= 301 else set()) | ({208} if fw >= 305 else set())
status = {"s1": 45.3, "s2": 47.1, "s3": 44.2, "s4": 52.6, "inside": 35.0, "fault": 0, "alarm": 0, "trip": 0, "countdown": 0, "fan": 0}
high, low = {}, {}


def crc(b):
    return sum(b) % 128


def frame(cmd, payload):
    f = [210, cmd, len(payload)] + payload
    return bytes(f + [crc(f), 128])


def status_payload():
    if "--status" in opt and os.path.exists(opt["--status"]):
        for line in open(opt["--status"]):
            if "=" in line:
                k, v = line.split("=", 1)
                status[k.strip()] = float(v)
    names = ["s1", "s2", "s3", "s4", "inside"]
    now = [round(status[n] * 10) + 1000 for n in names]
    for n, v in zip(names, now):
        high[n] = max(high.get(n, v), v)
        low[n] = min(low.get(n, v), v)
    # Faults, trips and countdowns also set bit 15 when any of their bits is set; alarms and fans do not.
    flags = [int(status[k]) | (0x8000 if int(status[k]) and k in ("fault", "trip", "countdown") else 0) for k in ("fault", "alarm", "trip", "countdown", "fan")]
    return sevenbit(EQ, 0, *flags, *[high[n] for n in names], *now, *[low[n] for n in names])


def answer(cmd, eq, data):
    global password
    if cmd not in known and cmd not in (1, 11, 12, 13, 14, 15, 16, 17, 209):
        return None
    if cmd != 0 and eq != EQ or str(cmd) in opt.get("--refuse", "").split(","):
        return None
    if cmd == 0:
        return frame(0, [EQ, fw // 100, fw % 100, 2, 0, 1, 10, password & 255, password >> 8, 20, 11, 24, 3 if EQ == 121 else 4] + list(struct.pack("<I", serial)))
    if cmd in memory:
        return frame(cmd, memory[cmd])
    if cmd == 104:
        return frame(104, status_payload())
    if cmd == 107 and len(data) == 2:
        password = data[0] + 256 * data[1]
        return frame(107, [EQ] + data)
    if cmd == 0x6A and len(data) == 2:
        for n in high:
            (high if data[0] == 2 else low)[n] = round(status[n] * 10) + 1000
        return frame(0x6A, data)
    slot = 2 if cmd == 1 else 208 if cmd == 209 else cmd + 10
    if cmd in (1, 11, 12, 13, 14, 15, 16, 17, 209) and slot in known:
        memory[slot][:len(data)] = data
        return frame(cmd, [EQ])
    return None


fd = os.open(device, os.O_RDWR | os.O_NOCTTY)
tty.setraw(fd)
buf = []
while True:
    select.select([fd], [], [])
    buf += os.read(fd, 4096)
    while buf:
        if buf[0] != 200:
            buf.pop(0)
            continue
        if len(buf) < 3 or len(buf) < buf[2] + 5:
            break
        f, n = buf[:buf[2] + 5], buf[2] + 5
        if f[-1] == 128 and f[-2] == crc(f[:-2]):
            reply = answer(f[1], f[3], f[4:-2])
            if reply:
                os.write(fd, reply)
            del buf[:n]
        else:
            buf.pop(0)
