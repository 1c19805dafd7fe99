#!/usr/bin/env python3
# Stand-in for the IIoT gateway (a device): answers the IIoT commands of shared/PROTOCOL.md over a
# pseudo-terminal from the state it keeps. Where the protocol is silent: the main firmware version is
# a whole number raised by one at each update; the stored data samples are three lines until EF erases
# them; the inputs move by a fixed step at each read; the 30 Modbus lines start as spaces but for the
# first set; the flash takes --flash-size bytes of firmware.
import datetime

from device_line import Firmware, serve

NUMBERS = "BT ST RT AW DW EW RW".split()
FLAGS = "ME CE TL TC MA DM".split()
BAUDS = "9600 19200 38400 57600 115200".split()


class Gateway:
    def __init__(self, args):
        self.settings = {
            "ID": "GW-0001", "DT": "2026-01-01 12:00:00", "MI": "mqtt.example.net", "M2": "", "MP": "1883", "ME": "0",
            "CI": "config.example.net", "C2": "", "CP": "8080", "CE": "0", "AP": "internet", "PW": "", "UI": "",
            "NT": "0", "BT": "60", "ST": "300", "RT": "30", "AW": "5", "DW": "5", "EW": "5", "RW": "5", "TL": "1",
            "TC": "1", "MA": "0", "DM": "0", "MU": "user", "MW": "secret", "MT": "/data/gw", "MB": "9600"}
        for n in "1234":
            self.settings.update({"AT," + n: "0", "RH," + n: "80", "RL," + n: "20", "RN," + n: n, "RC," + n: "0,0",
                                  "MO," + n: "0", "MQ," + n: "1", "MS," + n: "1", "MC," + n: "3"})
        self.serial, self.network = "IIOT-000815", "Connected"
        self.firmware = Firmware("105")
        self.security, self.key = args.security, ""
        self.samples = ["2026-01-01 11:00:00,1.20,3.40,5.60,7.80", "2026-01-01 11:30:00,1.25,3.38,5.61,7.70",
                        "2026-01-01 12:00:00,1.31,3.35,5.66,7.75"]
        self.modbus = bytearray(b" " * 960)
        self.modbus[0:64] = (b"%3s%5s%5s%1s%1s%10s%10s%10s%10s%-9s" % (
            b"1", b"0", b"1000", b"0", b"1", b"0.0", b"100.0", b"0.0", b"100.0", b"bar"))
        self.certificate = {}
        self.reads = 0

    def answer(self, command, args):
        name, _, value = command.partition(",")
        handler = getattr(self, "cmd_" + name, None)
        if handler:
            try:
                return handler(value, args)
            except (IndexError, ValueError):
                return ["ERR,FORMAT"]
        if name in self.settings:
            return self.setting(name, value)
        index, _, indexed = value.partition(",")
        if name + "," + index in self.settings:
            return self.setting(name + "," + index, indexed)
        return ["ERR,UNKNOWN"]

    def setting(self, key, value):
        if not self.valid(key[:2], value):
            return ["ERR,VALUE"]
        self.settings[key] = value
        return ["OK"]

    @staticmethod
    def valid(name, value):
        try:
            if name == "ID":
                return value.strip() != ""
            if name in ("MP", "CP"):
                return 1 <= int(value) <= 65535
            if name in NUMBERS or name in ("MO", "MQ", "MC"):
                return int(value) >= 0
            if name in FLAGS or name == "AT":
                return value in ("0", "1")
            if name == "NT":
                return 0 <= int(value) <= 3
            if name == "DT":
                return datetime.datetime.strptime(value, "%Y-%m-%d %H:%M:%S") is not None
            if name == "MB":
                return value in BAUDS
            if name in ("RH", "RL"):
                return float(value) is not None
            if name == "RN":
                return 1 <= int(value) <= 5
            if name == "MS":
                return 1 <= int(value) <= 247
            if name == "RC":
                trip, failsafe = value.split(",")
                return 0 <= int(trip) <= 3 and failsafe in ("0", "1")
            return True
        except ValueError:
            return False

    def cmd_VR(self, value, args):
        return ["VR,%s,2,31,%d" % (self.firmware.version, self.security != "NA")]

    def cmd_RA(self, value, args):
        lines = ["%s,%s" % item for item in self.settings.items()]
        return lines + ["SN," + self.serial, "FS,%d" % len(self.samples), "NW," + self.network, "END"]

    def cmd_SG(self, value, args):
        lines = ["FR%02d:%s" % (n, self.modbus[n * 32:n * 32 + 32].decode("ascii")) for n in range(30)]
        return lines + ["FR30:" + " " * 32]

    def cmd_SP(self, value, args):
        line, data = value[:2], value[3:]
        if not 0 <= int(line) < 30 or value[2] != "," or len(data) != 32:
            return ["ERR,LENGTH"]
        self.modbus[int(line) * 32:int(line) * 32 + 32] = data.encode("ascii")
        return ["OK," + line]

    def cmd_RF(self, value, args):
        return self.samples + ["END"]

    def cmd_EF(self, value, args):
        self.samples = []
        return ["OK"]

    def cmd_RS(self, value, args):
        self.reads = 0
        return ["OK"]

    def cmd_AS(self, value, args):
        self.reads += 1
        return ["AI: " + ",".join("%.2f" % (1.5 * n + 0.1 * self.reads) for n in range(1, 5))]

    def cmd_AR(self, value, args):
        return ["AR: " + ",".join(str(800 * n + 10 * self.reads) for n in range(1, 5))]

    def cmd_DI(self, value, args):
        self.reads += 1
        return ["DI: " + ",".join(str((n + self.reads) % 2) for n in range(8))]

    def cmd_SE(self, value, args):
        return ["SE," + self.security]

    def cmd_SW(self, value, args):
        if self.security == "NA":
            return ["ERR,NOT SUPPORTED"]
        if value not in ("ON", "OFF"):
            return ["ERR,VALUE"]
        self.security = value
        return ["OK"]

    def cmd_SK(self, value, args):
        if self.security == "NA":
            return ["ERR,NOT SUPPORTED"]
        if not value:
            return ["ERR,EMPTY KEY"]
        self.key = value
        return ["Key changed"]

    def cmd_CW(self, value, args):
        index, data = value.split(",")
        if int(index) == 0:
            self.certificate = {}
        self.certificate[int(index)] = bytes.fromhex(data)
        return ["CW,%s,%s" % (index, self.certificate[int(index)].hex().upper())]

    def cmd_CR(self, value, args):
        return ["CR,%s,%s" % (value, self.certificate.get(int(value), b"").hex().upper())]

    def cmd_FU(self, value, args): return self.firmware.block(("FU," + value).split(","), args.flash_size)
    def cmd_FE(self, value, args): return self.firmware.end(("FE," + value).split(","))


def add_arguments(parser):
    parser.add_argument("--security", default="OFF", choices=["NA", "ON", "OFF"])
    parser.add_argument("--flash-size", type=int, default=262144, help="firmware bytes the flash takes")


if __name__ == "__main__":
    serve("IIoT gateway stand-in", Gateway, add_arguments)
