#!/usr/bin/env python3
"""Stand-in, written for this project, for two outside servers that can't be reached here:
the web storage service (Cloud.cs, VersionChecker.cs; address from HLASOVANI_CLOUD_URL,
e.g. http://127.0.0.1:8765/service/hlas/?cmd=) and the cadastre web site
http://nahlizenidokn.cuzk.cz/ (KatastrDownloader.cs, reached with http_proxy pointed here).

    python3 stubs/server.py --port 8765 --data FILE

The storage keeps meetings per key in the JSON file FILE; the cadastre pages are made from
stubs/katastr.json. Only 127.0.0.1 is bound.
"""
import argparse
import datetime
import json
import os
import secrets
import threading
from fractions import Fraction
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

p = argparse.ArgumentParser()
p.add_argument('--port', type=int, default=8765)
p.add_argument('--data', required=True)
args = p.parse_args()

zamek = threading.Lock()
if os.path.exists(args.data):
    with open(args.data, encoding='utf-8') as f:
        uloziste = json.load(f)
else:
    uloziste = {'dalsiID': 1, 'klice': {}}
with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), 'katastr.json'), encoding='utf-8') as f:
    katastr = json.load(f)


def uloz():
    with open(args.data, 'w', encoding='utf-8') as f:
        json.dump(uloziste, f, ensure_ascii=False)


def vysledek(ok, zprava=''):
    return {'result': ok, 'message': zprava}


def sluzba(cmd, form):
    """Web storage: one command, its form fields; returns the JSON answer."""
    pole = lambda n: form.get(n, [''])[0]
    if cmd == 'check':
        return vysledek(False, 'Registrační klíč není platný.')
    with zamek:
        schuze = uloziste['klice'].setdefault(pole('key'), [])
        if cmd == 'save':
            try:
                data = json.loads(pole('data'))
                o = data['o-schuzi']
            except (ValueError, KeyError, TypeError):
                return vysledek(False, 'Data schůze nejsou čitelná.')
            schuze.append({'schuzeID': uloziste['dalsiID'], 'nazevSVJ': o.get('nazev-svj', ''),
                           'datumSchuze': o.get('datum', ''),
                           'datumUlozeni': datetime.datetime.now().strftime('%Y-%m-%dT%H:%M:%S'),
                           'data': pole('data')})
            uloziste['dalsiID'] += 1
            uloz()
            return vysledek(True)
        if cmd == 'list':
            return [{k: s[k] for k in ('schuzeID', 'nazevSVJ', 'datumSchuze', 'datumUlozeni')} for s in schuze]
        if cmd in ('load', 'delete'):
            nalezena = [s for s in schuze if str(s['schuzeID']) == pole('id')]
            if not nalezena:
                return vysledek(False, 'Schůze č. %s ve webovém úložišti není.' % pole('id'))
            if cmd == 'load':
                return json.loads(nalezena[0]['data'])
            schuze.remove(nalezena[0])
            uloz()
            return vysledek(True)
    return vysledek(False, 'Neznámý příkaz.')


# Cadastre. The chosen municipality travels in __VIEWSTATE, as on the real site, so no
# session state is kept.
VIEWSTATE = '/wEPDwULLTE2MTY2ODcyMjkPZBYC'
SKRYTA = '<input type="hidden" name="%s" id="%s" value="%s" />\n'


def formular(obec, obsah):
    return ('<html><head><meta charset="utf-8"><title>Nahlížení do katastru nemovitostí</title></head><body>\n'
            '<form method="post" action="VyberBudovu.aspx?typ=Stavba" id="aspnetForm">\n'
            + SKRYTA % ('__VIEWSTATE', '__VIEWSTATE', VIEWSTATE + obec)
            + SKRYTA % ('__EVENTVALIDATION', '__EVENTVALIDATION', '/wEWBQKPk6v7DQL' + obec)
            + obsah + '</form></body></html>\n')


def najdi_budovu(obec, cast, cislo):
    for i, b in enumerate(katastr['budovy']):
        if (b['obec'], b['cast'], b['cislo']) == (obec, cast, cislo):
            return i, b
    return None, None


def jednotky(b):
    """Units of a building: (number, share, [(owner, share or '')])."""
    if 'jednotky' in b:
        return [(j['cislo'], j['podil'], j['vlastnici']) for j in b['jednotky']]
    # A large building given compactly: equal shares; the last units all belong to the last owner.
    n = b['jednotek']
    return [('%s/%d' % (b['cislo'], i), '1/%d' % n, [['Vlastník %d' % min(i, b['vlastniku']), '']])
            for i in range(1, n + 1)]


def tabulka_vlastniku(radky):
    """Owners block as KatastrDownloader reads it: after '>Vlastnické právo</td>' and '</th>'."""
    return ('<table class="vlastnici">\n'
            '<tr><td class="pravniVztah" colspan="3">Vlastnické právo</td></tr>\n'
            '<tr><th>Jméno</th><th>Adresa</th><th class="right">Podíl</th></tr>\n'
            + ''.join('<tr><td>%s</td><td>%s</td><td class="right">%s</td></tr>\n' % (j, katastr['adresa'], p)
                      for j, p in radky)
            + '</table>\n')


def stranka_budovy(obec, cast, cislo):
    i, b = najdi_budovu(obec, cast, cislo)
    if b is None:
        return formular(obec, '<p>Zadaná budova nebyla nalezena.</p>\n')
    podily = {}
    odkazy = ''
    for k, (c, podil, vlastnici) in enumerate(jednotky(b)):
        odkazy += ('<tr><td><a href="ZobrazObjekt.aspx?encrypted=B%dJ%d" title="Informace o jednotce">%s</a></td></tr>\n'
                   % (i, k, c))
        for jmeno, p in vlastnici:
            podily[jmeno] = podily.get(jmeno, 0) + Fraction(podil) * Fraction(p or '1')
    radky = [(j, '%d/%d' % (p.numerator, p.denominator)) for j, p in podily.items()]
    return formular(obec, '<h2>Budova č. p. %s</h2>\n' % cislo + tabulka_vlastniku(radky)
                    + '<table class="jednotky">\n' + odkazy + '</table>\n')


def stranka_jednotky(kod):
    try:
        b, j = kod[1:].split('J')
        c, podil, vlastnici = jednotky(katastr['budovy'][int(b)])[int(j)]
    except (ValueError, IndexError):
        return None
    return ('<html><head><meta charset="utf-8"><title>Informace o jednotce</title></head><body>\n'
            '<table class="atributy">\n'
            '<tr><td class="nazev"><strong>Číslo jednotky</strong></td><td><strong>%s</strong></td></tr>\n'
            '<tr><td class="nazev">Podíl jednotky na<br />společných částech domu:</td><td>%s</td></tr>\n'
            '</table>\n' % (c, podil) + tabulka_vlastniku(vlastnici) + '</body></html>\n')


def stranka_obce(obec):
    o = katastr['obce'].get(obec)
    if o is None:
        return formular(obec, '<p>Obec nebyla nalezena.</p>\n')
    volby = ''.join('<option value="%s">%s</option>' % c for c in o['casti'].items())
    return formular(obec, '<p>Obec: %s</p>\n<select name="ctl00$bodyPlaceHolder$listCastObce">%s</select>\n'
                    '<input name="ctl00$bodyPlaceHolder$txtBudova" type="text" />\n' % (o['nazev'], volby))


class Obsluha(BaseHTTPRequestHandler):
    def odpovez(self, telo, typ='text/html; charset=utf-8', kod=200, hlavicky=()):
        b = telo.encode('utf-8')
        self.send_response(kod)
        self.send_header('Content-Type', typ)
        self.send_header('Content-Length', str(len(b)))
        for h in hlavicky:
            self.send_header(*h)
        self.end_headers()
        self.wfile.write(b)

    def obsluz(self, form):
        # Through the proxy setting the request line holds the whole address.
        url = urlsplit(self.path)
        dotaz = parse_qs(url.query)
        if url.path.endswith('/service/hlas/'):
            odpoved = sluzba(dotaz.get('cmd', [''])[0], form)
            return self.odpovez(json.dumps(odpoved, ensure_ascii=False), 'application/json; charset=utf-8')
        if url.path == '/':
            return self.odpovez('<html><body>Nahlížení do katastru nemovitostí</body></html>', hlavicky=[
                ('Set-Cookie', 'ASP.NET_SessionId=%s; path=/; HttpOnly' % secrets.token_hex(12))])
        if url.path == '/VyberBudovu.aspx':
            vs = form.get('__VIEWSTATE', [VIEWSTATE])[0]
            obec = vs[len(VIEWSTATE):] if vs.startswith(VIEWSTATE) else ''
            if 'ctl00$bodyPlaceHolder$vyberObec$txtObec' in form:
                return self.odpovez(stranka_obce(form['ctl00$bodyPlaceHolder$vyberObec$txtObec'][0].strip()))
            if 'ctl00$bodyPlaceHolder$txtBudova' in form:
                return self.odpovez(stranka_budovy(obec, form.get('ctl00$bodyPlaceHolder$listCastObce', [''])[0],
                                                   form['ctl00$bodyPlaceHolder$txtBudova'][0].strip()))
            return self.odpovez(formular('', '<input name="ctl00$bodyPlaceHolder$vyberObec$txtObec" type="text" />\n'))
        if url.path == '/ZobrazObjekt.aspx':
            stranka = stranka_jednotky(dotaz.get('encrypted', [''])[0])
            if stranka is not None:
                return self.odpovez(stranka)
        self.odpovez('<html><body>Stránka nenalezena.</body></html>', kod=404)

    def do_GET(self):
        self.obsluz({})

    def do_POST(self):
        delka = int(self.headers.get('Content-Length') or 0)
        self.obsluz(parse_qs(self.rfile.read(delka).decode('utf-8'), keep_blank_values=True))


ThreadingHTTPServer(('127.0.0.1', args.port), Obsluha).serve_forever()
