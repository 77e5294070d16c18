# Stand-in for the GSM modem that send_sms talks to on the serial port named by the setting `com_modem`.
# Opens a pseudo-terminal pair and links its device to a stable path (default /tmp/quaveren/ttyMODEM:
# the value `com_modem` takes), then answers the AT commands on it as a modem in PDU mode does:
# AT, ATE0/ATE1, AT+CMGF=0/1, AT+CSCS=<charset>, AT+CMGS=<TPDU length> with the "> " prompt, the hex
# PDU ended by Ctrl-Z (Esc cancels). Each PDU received is appended to <log> (default
# /tmp/quaveren/modem/sms.log) with its declared length, its decoded number and text, and the
# modem's answer: +CMGS: <ref> when the PDU is well formed and its TPDU has the declared length,
# +CMS ERROR: 304 otherwise (in text mode, AT+CMGF=1, the text is logged as it came).
# A pseudo-terminal has no DTR/RTS lines, which send_sms sets: run mono with
# LD_PRELOAD=libptysignals.so (ptysignals.c) so SerialPort.Open succeeds on it.
# Usage: python3 modem.py [--link /tmp/quaveren/ttyMODEM] [--log /tmp/quaveren/modem/sms.log]
import argparse
import binascii
import errno
import fcntl
import os
import select
import termios
import time
import tty

GSM7 = ("@£$¥èéùìòÇ\nØø\rÅåΔ_ΦΓΛΩΠΨΣΘΞ\x1bÆæßÉ !\"#¤%&'()*+,-./0123456789:;<=>?"
        "¡ABCDEFGHIJKLMNOPQRSTUVWXYZÄÖÑÜ§¿abcdefghijklmnopqrstuvwxyzäöñüà")
GSM7_EXT = {0x0A: "\f", 0x14: "^", 0x28: "{", 0x29: "}", 0x2F: "\\", 0x3C: "[", 0x3D: "~", 0x3E: "]", 0x40: "|", 0x65: "€"}


def semi_octets(data):
    return "".join("%X%X" % (b & 0x0F, b >> 4) for b in data).rstrip("F")


def septets(data, count, skip):
    bits = int.from_bytes(data, "little")
    values = [(bits >> (7 * i)) & 0x7F for i in range(count)][skip:]
    text, escape = "", False
    for v in values:
        if escape:
            text += GSM7_EXT.get(v, "?")
            escape = False
        elif v == 0x1B:
            escape = True
        else:
            text += GSM7[v]
    return text


def decode_submit(pdu):
    """(tpdu length, number, text) of an SMS-SUBMIT PDU in hex; raises ValueError when malformed."""
    data = binascii.unhexlify(pdu)
    pos = 1 + data[0]                      # service centre address
    tpdu = data[pos:]
    first = tpdu[0]
    if first & 0x03 != 0x01:
        raise ValueError("not an SMS-SUBMIT")
    digits = tpdu[2]
    end = 4 + (digits + 1) // 2
    number = ("+" if tpdu[3] == 0x91 else "") + semi_octets(tpdu[4:end])
    dcs = tpdu[end + 1]
    pos = end + 2 + {0: 0, 2: 1}.get((first >> 3) & 0x03, 7)   # TP-VP: none, relative, enhanced/absolute
    udl = tpdu[pos]
    ud = tpdu[pos + 1:]
    header = ud[0] + 1 if first & 0x40 else 0
    if dcs & 0x0C == 0x08:                  # UCS2
        if len(ud) != udl:
            raise ValueError("user data length")
        text = ud[header:].decode("utf-16-be")
    else:                                   # GSM 7-bit default alphabet
        if len(ud) != (udl * 7 + 7) // 8:
            raise ValueError("user data length")
        text = septets(ud, udl, (header * 8 + 6) // 7)
    return len(tpdu), number, text


class Modem:
    def __init__(self, fd, log):
        self.fd, self.log = fd, log
        self.echo, self.text_mode, self.charset = True, False, "GSM"
        self.line, self.pdu, self.length, self.reference = b"", None, 0, 0

    def send(self, text):
        try:
            os.write(self.fd, text.encode("latin-1"))
        except OSError:
            pass                # port closed, or its input full because nobody reads: lost, as on a line

    def feed(self, data):
        for byte in data:
            ch = bytes([byte])
            if self.pdu is not None:
                self.pdu_byte(ch)
                continue
            if self.echo:
                self.send(ch.decode("latin-1"))
            if ch == b"\r":
                self.command(self.line.decode("latin-1").strip())
                self.line = b""
            elif ch != b"\n":
                self.line += ch

    def command(self, cmd):
        upper = cmd.upper()
        if not upper:
            return
        if not upper.startswith("AT"):
            return self.send("\r\nERROR\r\n")
        if upper in ("AT", "ATZ"):
            return self.send("\r\nOK\r\n")
        if upper in ("ATE0", "ATE1"):
            self.echo = upper == "ATE1"
            return self.send("\r\nOK\r\n")
        if upper.startswith("AT+CMGF="):
            value = upper[8:]
            if value not in ("0", "1"):
                return self.send("\r\nERROR\r\n")
            self.text_mode = value == "1"
            return self.send("\r\nOK\r\n")
        if upper == "AT+CMGF?":
            return self.send("\r\n+CMGF: %d\r\n\r\nOK\r\n" % self.text_mode)
        if upper.startswith("AT+CSCS="):
            self.charset = cmd[8:].strip('"')
            return self.send("\r\nOK\r\n")
        if upper.startswith("AT+CMGS="):
            value = cmd[8:].split(",")[0].strip('"')
            if self.text_mode:
                self.length = value                  # the destination number
            elif not value.isdigit():
                return self.send("\r\nERROR\r\n")
            else:
                self.length = int(value)
            self.pdu = b""
            return self.send("\r\n> ")
        self.send("\r\nERROR\r\n")

    def pdu_byte(self, ch):
        if ch == b"\x1b":
            self.pdu = None
            return self.send("\r\nOK\r\n")
        if ch != b"\x1a":
            self.pdu += ch
            if self.echo:
                self.send(ch.decode("latin-1"))
            return
        body, self.pdu = self.pdu.decode("latin-1"), None
        stamp = time.strftime("%Y-%m-%d %H:%M:%S")
        if self.text_mode:
            self.reference = (self.reference + 1) % 256
            self.write(stamp, "text to=%s charset=%s" % (self.length, self.charset), body, "+CMGS: %d" % self.reference)
            return self.send("\r\n+CMGS: %d\r\n\r\nOK\r\n" % self.reference)
        pdu = "".join(body.split())
        try:
            tpdu_length, number, text = decode_submit(pdu)
            if tpdu_length != self.length:
                raise ValueError("TPDU has %d octets, AT+CMGS gave %d" % (tpdu_length, self.length))
            self.reference = (self.reference + 1) % 256
            answer, detail = "+CMGS: %d" % self.reference, "to=%s text=%r" % (number, text)
        except (ValueError, IndexError, UnicodeDecodeError) as e:
            answer, detail = "+CMS ERROR: 304", "rejected: %s" % e
        self.write(stamp, "pdu length=%d %s" % (self.length, detail), pdu, answer)
        self.send("\r\n%s\r\n" % answer + ("\r\nOK\r\n" if answer.startswith("+CMGS") else ""))

    def write(self, stamp, detail, body, answer):
        with open(self.log, "a", encoding="utf-8") as f:
            f.write("%s\t%s\t%s\t%s\n" % (stamp, detail, body, answer))


def main():
    state = os.environ.get("QR_STATE", "/tmp/quaveren")
    parser = argparse.ArgumentParser()
    parser.add_argument("--link", default=os.path.join(state, "ttyMODEM"))
    parser.add_argument("--log", default=os.path.join(state, "modem", "sms.log"))
    args = parser.parse_args()
    os.makedirs(os.path.dirname(args.log), exist_ok=True)
    master, slave = os.openpty()
    tty.setraw(slave)
    device = os.ttyname(slave)
    os.close(slave)
    if os.path.lexists(args.link):
        os.remove(args.link)
    os.symlink(device, args.link)
    # Between sessions nobody has the device open, and reading the master fails with EIO. What was
    # left unread then is dropped, as a serial line does with what comes while the port is closed.
    fcntl.fcntl(master, fcntl.F_SETFL, fcntl.fcntl(master, fcntl.F_GETFL) | os.O_NONBLOCK)
    modem = Modem(master, args.log)
    in_session = False
    while True:
        select.select([master], [], [])
        try:
            modem.feed(os.read(master, 4096))
            in_session = True
        except BlockingIOError:
            pass
        except OSError as e:
            if e.errno != errno.EIO:
                raise
            if in_session:
                fd = os.open(device, os.O_RDWR | os.O_NOCTTY)
                termios.tcflush(fd, termios.TCIFLUSH)
                os.close(fd)
                in_session = False
            time.sleep(0.1)


if __name__ == "__main__":
    main()
