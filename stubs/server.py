# SKELETON: to be replaced
import argparse, http.server
p = argparse.ArgumentParser(); p.add_argument('--port', type=int, default=8765); p.add_argument('--data')
a = p.parse_args()
http.server.HTTPServer(('127.0.0.1', a.port), http.server.BaseHTTPRequestHandler).serve_forever()
