#!/usr/bin/env python3
# Stand-in for the IWR wireless receiver (a device): answers the IWR commands of shared/PROTOCOL.md
# over a pseudo-terminal from the state it keeps. Where the protocol is silent: the relay of a
# channel is in alarm when its transmitter's input % is above (relay A) or below (relay B) the
# setpoint; the DAC output is 4 + 16 x input % / 100 mA; a transmitter's reading moves by a fixed
# step at each LD; the flash takes --flash-size bytes of firmware.
import math
import sys

from device_line import Firmware, serve

DEFAULTS = {"usage": "A", "burnout": "N", "relay": "N", "setpoint": "50", "hysteresis": "5", "low": "4", "high": "20"}
# channel: [sensor id, tx type, adc count, adc step, CT span]
TRANSMITTERS = {1: [16, 1, 20000, 1500, 0], 2: [42, 2, 30000, 900, 0], 3: [53, 5, 40000, 2100, 0], 4: [110, 7, 25000, 1200, 100]}


class Receiver:
    def __init__(self, args):
        self.serial, self.dip = "IWR-004711", args.dip
        self.extended_pan, self.extended_rf = "4660", "22"
        self.firmware = Firmware("2.4")
        self.security, self.key = args.security, ""
        self.channels = {n: dict(DEFAULTS) for n in range(1, 6)}
        self.transmitters = {n: list(t) for n, t in TRANSMITTERS.items()}
        self.polls = 0

    def answer(self, command, args):
        fields = command.split(",")
        handler = getattr(self, "cmd_" + fields[0], None)
        if handler is None:
            return ["ERR,UNKNOWN"]
        try:
            return handler(fields, args)
        except (IndexError, ValueError):
            return ["ERR,FORMAT"]

    def cmd_RD(self, fields, args):
        lines = ["SN," + self.serial, "FW," + self.firmware.version, "DS," + self.dip, "EP," + self.extended_pan,
                 "ER," + self.extended_rf, "SE," + self.security]
        for n, c in self.channels.items():
            lines.append("CH,%d,%s,%s,%s,%s,%s,%s,%s" % (n, c["usage"], c["burnout"], c["relay"], c["setpoint"],
                                                         c["hysteresis"], c["low"], c["high"]))
        return lines + ["END"]

    def cmd_LD(self, fields, args):
        self.polls += 1
        lines = []
        for n, (sensor, txtype, adc, step, span) in self.transmitters.items():
            if self.channels[n]["usage"] == "N":
                continue
            count = 2768 + (adc - 2768 + step * self.polls) % 60000
            percent = (count - 2768) / 600.0
            setpoint, relay = float(self.channels[n]["setpoint"]), self.channels[n]["relay"]
            alarm = (relay == "A" and percent > setpoint) or (relay == "B" and percent < setpoint)
            lines.append("TX,%d,%d,%d,%d,%.1f,%d,%d,%d,%d" % (n, sensor, txtype, count, percent, self.polls % 60,
                                                              200 - 10 * n, alarm, span))
            lines.append("DAC,%d,%.2f" % (n, 4 + 16 * percent / 100))
        return lines + ["END"]

    def channel(self, fields):
        n = int(fields[1])
        if n not in self.channels:
            raise ValueError
        return self.channels[n], fields[2]

    def choice(self, fields, key, allowed):
        c, value = self.channel(fields)
        if len(value) != 1 or value not in allowed:
            return ["ERR,VALUE"]
        c[key] = value
        return ["OK"]

    def number(self, fields, key, low=None, high=None):
        c, value = self.channel(fields)
        try:
            number = float(value)
        except ValueError:
            return ["ERR,VALUE"]
        if not math.isfinite(number) or (low is not None and number < low) or (high is not None and number > high):
            return ["ERR,VALUE"]
        c[key] = value
        return ["OK"]

    def cmd_CU(self, fields, args): return self.choice(fields, "usage", "UAN")
    def cmd_CB(self, fields, args): return self.choice(fields, "burnout", "HLN")
    def cmd_CR(self, fields, args): return self.choice(fields, "relay", "ABLN")
    def cmd_SP(self, fields, args): return self.number(fields, "setpoint", 0, 100)
    def cmd_HY(self, fields, args): return self.number(fields, "hysteresis", 0, 100)
    def cmd_SL(self, fields, args): return self.number(fields, "low")
    def cmd_SH(self, fields, args): return self.number(fields, "high")

    def cmd_SS(self, fields, args):
        if self.security == "NA":
            return ["ERR,NOT SUPPORTED"]
        if fields[1] not in ("ON", "OFF"):
            return ["ERR,VALUE"]
        self.security = fields[1]
        return ["OK"]

    def cmd_SK(self, fields, args):
        if self.security == "NA":
            return ["ERR,NOT SUPPORTED"]
        if not fields[1]:
            return ["ERR,EMPTY KEY"]
        self.key = fields[1]
        return ["OK"]

    def cmd_RESET(self, fields, args):
        self.polls = 0
        return ["OK", "IWR READY"]

    def cmd_RS15(self, fields, args):
        self.channels = {n: dict(DEFAULTS) for n in range(1, 6)}
        return ["OK"]

    def cmd_FU(self, fields, args): return self.firmware.block(fields, args.flash_size)
    def cmd_FE(self, fields, args): return self.firmware.end(fields)


def add_arguments(parser):
    parser.add_argument("--dip", default="01000100", help="the 8 DIP switches, switch 1 first")
    parser.add_argument("--security", default="OFF", choices=["NA", "ON", "OFF"])
    parser.add_argument("--flash-size", type=int, default=65536, help="firmware bytes the flash takes")


if __name__ == "__main__":
    serve("IWR receiver stand-in", Receiver, add_arguments)
