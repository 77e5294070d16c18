# Stand-in for the update host (setting `update_host`, default http://127.0.0.1:8086): a plain web
# server over a folder. At start it puts there what this machine can serve: mtt/QuaveRen.exe (the
# built program, downloaded by the program update as QuaveRennew.exe), mtt/lastVlab.txt (that file's
# version, which main_2 and login compare with the setting `ver`) and LabDevice/LabDevice.exe (the
# built device stand-in, downloaded by setup's device update) and mtt/update1lab.exe (the updater
# stand-in the program update downloads). Other names are answered 404: there is no DevExpress library
# (LabDevice/DevExpress.*.dll) here.
# Usage: python3 updatehost.py [--program QuaveRen.exe] [--device LabDevice.exe] [--updater update1lab.exe]
#        [--port 8086] [--root DIR]
import argparse
import functools
import os
import shutil
import struct
from http.server import SimpleHTTPRequestHandler, ThreadingHTTPServer


def file_version(path):
    """The file version of a Windows executable, read from its VS_FIXEDFILEINFO."""
    with open(path, "rb") as f:
        data = f.read()
    at = data.find(struct.pack("<I", 0xFEEF04BD))
    if at < 0:
        raise ValueError(path + " has no version resource")
    ms, ls = struct.unpack_from("<II", data, at + 8)
    return "%d.%d.%d.%d" % (ms >> 16, ms & 0xFFFF, ls >> 16, ls & 0xFFFF)


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("--program", help="QuaveRen.exe to serve as mtt/QuaveRen.exe")
    parser.add_argument("--device", help="LabDevice.exe to serve as LabDevice/LabDevice.exe")
    parser.add_argument("--updater", help="update1lab.exe to serve as mtt/update1lab.exe")
    parser.add_argument("--port", type=int, default=8086)
    parser.add_argument("--root", default=os.path.join(os.environ.get("QR_STATE", "/tmp/quaveren"), "updatehost"))
    args = parser.parse_args()
    for sub in ("mtt", "LabDevice"):
        os.makedirs(os.path.join(args.root, sub), exist_ok=True)
    if args.program:
        shutil.copyfile(args.program, os.path.join(args.root, "mtt", "QuaveRen.exe"))
        with open(os.path.join(args.root, "mtt", "lastVlab.txt"), "w") as f:
            f.write(file_version(args.program))
    if args.updater:
        shutil.copyfile(args.updater, os.path.join(args.root, "mtt", "update1lab.exe"))
    if args.device:
        shutil.copyfile(args.device, os.path.join(args.root, "LabDevice", "LabDevice.exe"))
    handler = functools.partial(SimpleHTTPRequestHandler, directory=args.root)
    ThreadingHTTPServer(("127.0.0.1", args.port), handler).serve_forever()


if __name__ == "__main__":
    main()
