# Stand-in for a device's serial line, shared by the IWR and IIoT device stand-ins: a
# pseudo-terminal whose name is linked at the path given on the command line. Commands end in CR;
# each reply is written in one go.
import argparse
import os
import pty
import tty


def serve(description, make_device, add_arguments=None):
    """Runs the line for make_device(args): its answer(command, args) gives the reply lines for one command."""
    parser = argparse.ArgumentParser(description=description)
    parser.add_argument("path", help="where to link the pseudo-terminal, the console's port name")
    if add_arguments:
        add_arguments(parser)
    args = parser.parse_args()
    device = make_device(args)
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.path):
        os.remove(args.path)
    os.symlink(os.ttyname(slave), args.path)
    print("%s on %s" % (description, args.path), flush=True)
    pending = b""
    try:
        while True:
            pending += os.read(master, 4096)
            while b"\r" in pending:
                line, pending = pending.split(b"\r", 1)
                command = line.decode("ascii", "replace").strip("\n")
                if command:
                    reply = device.answer(command, args)
                    os.write(master, "".join(r + "\r\n" for r in reply).encode("ascii"))
    finally:
        os.remove(args.path)


class Firmware:
    """FU,i,hex blocks in order, then FE,blocks,sum mod 65536; refuses what passes the flash size."""

    def __init__(self, version):
        self.version = version
        self.image = bytearray()
        self.blocks = 0

    def block(self, fields, flash_size):
        index, data = int(fields[1]), bytes.fromhex(fields[2])
        if index == 0:
            self.image, self.blocks = bytearray(), 0
        if index != self.blocks or len(data) > 64 or len(self.image) + len(data) > flash_size:
            return ["FU,%d,ERR" % index]
        self.image += data
        self.blocks += 1
        return ["FU,%d,OK" % index]

    def end(self, fields):
        if int(fields[1]) != self.blocks or int(fields[2]) != sum(self.image) % 65536:
            return ["FE,ERR"]
        if "." in self.version:
            major, minor = self.version.split(".")
            self.version = "%s.%d" % (major, int(minor) + 1)
        else:
            self.version = str(int(self.version) + 1)
        self.blocks = 0
        return ["FE,OK," + self.version]
