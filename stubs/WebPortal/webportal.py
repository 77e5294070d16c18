# Stand-in for the laboratory's web portal (setting `web`, default http://127.0.0.1:8085).
# POST /UploadReport.ashx takes the multipart upload of bee.upload_pdf_new (AccessCode, PatientName,
# reportName, ReportDate, file), stores the PDF under <root>/reports/<id>.pdf with its fields in
# <root>/reports/<id>.txt, and answers "OK|<id>|<address of the stored report>" (anything else is an
# error text). The addresses the code prints or opens read back what was stored:
# GET /?id=<AccessCode> lists that patient's reports, GET /report/<id>.pdf serves one.
# Usage: python3 webportal.py [--port 8085] [--root /tmp/quaveren/webportal]
import argparse
import email.parser
import email.policy
import html
import os
import threading
import urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

FIELDS = ("AccessCode", "PatientName", "reportName", "ReportDate")
lock = threading.Lock()


def parse_multipart(content_type, body):
    """The form fields (str) and files (name -> bytes) of a multipart/form-data body."""
    message = email.parser.BytesParser(policy=email.policy.HTTP).parsebytes(
        b"Content-Type: " + content_type.encode("latin-1") + b"\r\n\r\n" + body)
    fields, files = {}, {}
    if not message.is_multipart():
        return fields, files
    for part in message.iter_parts():
        name = part.get_param("name", header="content-disposition")
        if name is None:
            continue
        data = part.get_payload(decode=True) or b""
        if part.get_filename() is not None:
            files[name] = data
        else:
            fields[name] = data.decode(part.get_content_charset() or "utf-8")
    return fields, files


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    root = "."

    def reply(self, status, body, content_type="text/plain; charset=utf-8"):
        if isinstance(body, str):
            body = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def reports(self):
        return os.path.join(self.root, "reports")

    def do_POST(self):
        length = int(self.headers.get("Content-Length") or 0)
        body = self.rfile.read(length)
        if urllib.parse.urlsplit(self.path).path.lower() != "/uploadreport.ashx":
            return self.reply(404, "ERROR|not found")
        fields, files = parse_multipart(self.headers.get("Content-Type", ""), body)
        missing = [n for n in FIELDS if n not in fields] + ([] if "file" in files else ["file"])
        if missing:
            return self.reply(400, "ERROR|missing " + ",".join(missing))
        if not fields["AccessCode"].strip():
            return self.reply(400, "ERROR|empty AccessCode")
        with lock:
            os.makedirs(self.reports(), exist_ok=True)
            ids = [int(n[:-4]) for n in os.listdir(self.reports()) if n.endswith(".pdf") and n[:-4].isdigit()]
            report_id = max(ids, default=0) + 1
            with open(os.path.join(self.reports(), "%d.txt" % report_id), "w", encoding="utf-8") as f:
                for name in FIELDS:
                    f.write("%s=%s\n" % (name, fields[name].replace("\n", " ")))
            with open(os.path.join(self.reports(), "%d.pdf" % report_id), "wb") as f:
                f.write(files["file"])
        host = self.headers.get("Host") or "%s:%d" % self.server.server_address[:2]
        self.reply(200, "OK|%d|http://%s/report/%d.pdf" % (report_id, host, report_id))

    def read_fields(self, report_id):
        fields = {}
        with open(os.path.join(self.reports(), "%d.txt" % report_id), encoding="utf-8") as f:
            for line in f:
                name, _, value = line.rstrip("\n").partition("=")
                fields[name] = value
        return fields

    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        if url.path.startswith("/report/") and url.path.endswith(".pdf"):
            name = url.path[len("/report/"):-4]
            path = os.path.join(self.reports(), name + ".pdf")
            if not name.isdigit() or not os.path.isfile(path):
                return self.reply(404, "not found")
            with open(path, "rb") as f:
                return self.reply(200, f.read(), "application/pdf")
        if url.path == "/":
            code = urllib.parse.parse_qs(url.query).get("id", [""])[0]
            rows = []
            if code and os.path.isdir(self.reports()):
                ids = sorted(int(n[:-4]) for n in os.listdir(self.reports()) if n.endswith(".txt") and n[:-4].isdigit())
                for report_id in ids:
                    fields = self.read_fields(report_id)
                    if fields.get("AccessCode") == code:
                        rows.append('<li><a href="/report/%d.pdf">%s</a> %s %s</li>' % (
                            report_id, html.escape(fields.get("reportName", "")),
                            html.escape(fields.get("PatientName", "")), html.escape(fields.get("ReportDate", ""))))
            page = ('<!DOCTYPE html><html dir="rtl"><head><meta charset="utf-8"><title>التقارير</title></head><body>'
                    '<form method="get"><input name="id" value="%s"> <button>عرض</button></form><ul>%s</ul></body></html>'
                    % (html.escape(code), "".join(rows) or ("<li>لا توجد تقارير</li>" if code else "")))
            return self.reply(200, page, "text/html; charset=utf-8")
        self.reply(404, "not found")


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("--port", type=int, default=8085)
    parser.add_argument("--root", default=os.path.join(os.environ.get("QR_STATE", "/tmp/quaveren"), "webportal"))
    args = parser.parse_args()
    Handler.root = args.root
    os.makedirs(args.root, exist_ok=True)
    ThreadingHTTPServer(("127.0.0.1", args.port), Handler).serve_forever()


if __name__ == "__main__":
    main()
