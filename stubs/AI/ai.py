# Stand-in for the AI chat-completions endpoint (setting `ai_endpoint`, default
# http://127.0.0.1:8087/v1/chat/completions) that AIHelper.AnalyzeReport calls. No language model can
# be had here, so the reply is worked out by rules from the request's own last user message (the
# prompt bee builds: age, sex, "[section]" headings and "- test: value unit (القيمة الطبيعية: range)"
# lines): each numeric result is compared with its normal range and the reply lists the results
# below, above and within their ranges. Request and reply have the chat-completions JSON shape.
# Usage: python3 ai.py [--port 8087]
import argparse
import json
import re
import time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

NORMAL = "(القيمة الطبيعية:"
NUMBER = r"[-+]?\d+(?:[.,]\d+)?"
MALE = ("ذكر", "male", "men", "رجال")
FEMALE = ("أنثى", "انثى", "female", "women", "نساء")


def number(text):
    return float(text.replace(",", "."))


def parse_prompt(text):
    """Age, sex and the (section, name, value, normal) rows of the prompt."""
    age = sex = ""
    rows, section, entry = [], "", None
    for line in text.splitlines() + ["[]"]:
        starts_row = line.startswith("- ") or line.startswith("[")
        if starts_row and entry is not None:
            rows.append((section,) + entry)
            entry = None
        if line.startswith("- العمر:"):
            age = line[len("- العمر:"):].strip()
        elif line.startswith("- الجنس:"):
            sex = line[len("- الجنس:"):].strip()
        elif line.startswith("["):
            section = line.strip()[1:-1]
        elif line.startswith("- ") and ": " in line:
            name, _, rest = line[2:].partition(": ")
            entry = (name.strip(), rest)
        elif entry is not None:
            entry = (entry[0], entry[1] + "\n" + line)
    result = []
    for section, name, rest in rows:
        value, _, normal = rest.partition(NORMAL)
        normal = normal.strip()
        if normal.endswith(")"):
            normal = normal[:-1].strip()
        result.append((section, name, value.strip(), normal))
    return age, sex, result


def normal_range(normal, sex):
    """(low, high) from the normal-range text; a part naming the patient's sex is preferred."""
    parts = [p for p in re.split(r"[\n;،]", normal) if re.search(NUMBER, p)]
    words = MALE if sex.strip().lower() in MALE else FEMALE if sex.strip().lower() in FEMALE else ()
    for part in parts:
        if words and re.search(r"\b(?:%s)\b" % "|".join(words), part, re.I):
            parts = [part]
            break
    for part in parts:
        m = re.search(r"(%s)\s*(?:-|–|to|الى|إلى)\s*(%s)" % (NUMBER, NUMBER), part)
        if m:
            return number(m.group(1)), number(m.group(2))
        m = re.search(r"(?:<=?|≤|up to|less than|حتى|أقل من|اقل من)\s*(%s)" % NUMBER, part, re.I)
        if m:
            return None, number(m.group(1))
        m = re.search(r"(?:>=?|≥|more than|greater than|أكثر من|اكثر من)\s*(%s)" % NUMBER, part, re.I)
        if m:
            return number(m.group(1)), None
    return None


def analyse(text):
    age, sex, rows = parse_prompt(text)
    if not rows:
        return "لم أجد في الرسالة نتائج فحوصات لتحليلها."
    low, high, within, other = [], [], [], []
    for section, name, value, normal in rows:
        shown = "- %s%s: %s (الطبيعي: %s)" % (name, " [%s]" % section if section else "", value,
                                             " / ".join(normal.splitlines()) or "غير محدد")
        m = re.match(NUMBER, value)
        limits = normal_range(normal, sex) if m else None
        if limits is None:
            if normal and value.split() and value.split()[0].lower() == normal.split()[0].lower():
                within.append(name)
            else:
                other.append(shown)
            continue
        v = number(m.group(0))
        if limits[0] is not None and v < limits[0]:
            low.append(shown)
        elif limits[1] is not None and v > limits[1]:
            high.append(shown)
        else:
            within.append(name)
    lines = ["تحليل النتائج (الجنس: %s، العمر: %s):" % (sex or "غير محدد", age or "غير محدد"), ""]
    if low:
        lines += ["نتائج أقل من المعدل الطبيعي:"] + low + [""]
    if high:
        lines += ["نتائج أعلى من المعدل الطبيعي:"] + high + [""]
    if within:
        lines += ["نتائج ضمن المعدل الطبيعي: " + "، ".join(within), ""]
    if other:
        lines += ["نتائج لم تُقارن بمدى رقمي:"] + other + [""]
    out = len(low) + len(high)
    lines.append("الخلاصة: %d من %d نتيجة خارج المعدل الطبيعي." % (out, len(rows)))
    lines.append("يُرجى مراجعة الطبيب المختص لتفسير النتائج." if out else "لا توجد نتائج خارج المعدل الطبيعي.")
    return "\n".join(lines)


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def reply(self, status, obj):
        body = json.dumps(obj, ensure_ascii=False).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def error(self, status, message):
        self.reply(status, {"error": {"message": message, "type": "invalid_request_error"}})

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        if self.path.split("?")[0].rstrip("/") != "/v1/chat/completions":
            return self.error(404, "unknown path " + self.path)
        try:
            request = json.loads(body.decode("utf-8"))
            user = [m for m in request["messages"] if m.get("role") == "user"]
            prompt = user[-1]["content"]
        except (ValueError, KeyError, IndexError, TypeError, AttributeError):
            return self.error(400, "expected {model, messages:[{role:user, content}]}")
        now = int(time.time())
        self.reply(200, {
            "id": "chatcmpl-%d" % time.time_ns(),
            "object": "chat.completion",
            "created": now,
            "model": request.get("model", ""),
            "choices": [{"index": 0, "message": {"role": "assistant", "content": analyse(str(prompt))},
                         "finish_reason": "stop"}],
        })


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("--port", type=int, default=8087)
    args = parser.parse_args()
    ThreadingHTTPServer(("127.0.0.1", args.port), Handler).serve_forever()


if __name__ == "__main__":
    main()
