# Stand-in for the InstruMan update feed: a loopback HTTP server, reached as an HTTP proxy,
# that answers any request with an Atom feed announcing one release.
# Usage: python3 updatefeed.py <port> <version>
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from xml.sax.saxutils import escape

port, version = int(sys.argv[1]), escape(sys.argv[2])
FEED = f"""<?xml version="1.0" encoding="utf-8"?>
<feed xmlns="http://www.w3.org/2005/Atom">
  <id>urn:instruman:releases</id>
  <title>InstruMan releases</title>
  <updated>2024-01-01T00:00:00Z</updated>
  <entry>
    <id>urn:instruman:release:{version}</id>
    <title>InstruMan {version} Release</title>
    <updated>2024-01-01T00:00:00Z</updated>
    <summary>InstruMan {version} is available for download.</summary>
  </entry>
</feed>
""".encode("utf-8")


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        self.send_response(200)
        self.send_header("Content-Type", "application/atom+xml; charset=utf-8")
        self.send_header("Content-Length", str(len(FEED)))
        self.end_headers()
        if self.command != "HEAD":
            self.wfile.write(FEED)

    do_HEAD = do_GET

    def log_message(self, *args):
        pass


HTTPServer(("127.0.0.1", port), Handler).serve_forever()
